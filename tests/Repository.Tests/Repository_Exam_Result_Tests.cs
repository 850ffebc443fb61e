/*
 * Checks that getAllResults counts both rows written straight through the context on a fresh
 * database.
 */
using Model;
using Xunit;

namespace Repository.Tests {
    public class Repository_Exam_Result_Tests : Database_Test {
        [X64Fact]
        public void getAllResults_lists_every_result() {
            db.Exam_Result.Add(new Exam_Result());
            db.Exam_Result.Add(new Exam_Result());
            db.SaveChanges();

            Assert.Equal(2, Repository_Exam_Result.getAllResults().Count);
        }
    }
}
