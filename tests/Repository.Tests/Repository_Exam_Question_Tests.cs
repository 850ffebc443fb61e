/*
 * Checks the question repository against a fresh database in each test. The add helper stores a
 * question through the repository, reads its row back, and then writes the wanted number of
 * answers for it straight through db.
 */
using Model;
using System.Linq;
using Xunit;

namespace Repository.Tests {
    public class Repository_Exam_Question_Tests : Database_Test {
        private Exam_Question add(string content, int answers) {
            Assert.Equal(1, Repository_Exam_Question.addQuestion(new Exam_Question { Exam_Question_Content = content, Exam_Question_Round = 1, Exam_Question_Type = 1 }));
            // Each test starts with empty tables, so the highest Id is the row just added;
            // AsNoTracking leaves this row out of db's tracked entities, so later reads of it come
            // from the database.
            var question = db.Exam_Question.AsNoTracking().OrderByDescending(q => q.Exam_Question_Id).First();
            for (var i = 0; i < answers; i++) {
                db.Exam_Answer.Add(new Exam_Answer { Exam_Answer_From_Question = question.Exam_Question_Id });
            }
            db.SaveChanges();
            return question;
        }

        [X64Fact]
        public void getAllQuestions_lists_each_question_once() {
            // Answer counts of 3, 1 and 0 check that answers neither repeat a question nor leave
            // out one that has none; the list is sorted because its order is not set.
            add("first", 3);
            add("second", 1);
            add("unanswered", 0);

            Assert.Equal(new[] { "first", "second", "unanswered" }, Repository_Exam_Question.getAllQuestions().Select(q => q.Exam_Question_Content).OrderBy(c => c));
        }

        [X64Fact]
        public void updateQuestion_copies_the_four_fields_also_with_no_answer() {
            var id = add("old", 0).Exam_Question_Id;

            Assert.Equal(1, Repository_Exam_Question.updateQuestion(new Exam_Question { Exam_Question_Id = id, Exam_Question_Content = "new", Exam_Question_Image = "new.png", Exam_Question_Round = 3, Exam_Question_Type = 4 }));
            var q = db.Exam_Question.AsNoTracking().Single();
            // For Id 1 the joined text is "1 new new.png 3 4".
            Assert.Equal(id + " new new.png 3 4", string.Join(" ", q.Exam_Question_Id, q.Exam_Question_Content, q.Exam_Question_Image, q.Exam_Question_Round, q.Exam_Question_Type));
        }

        [X64Fact]
        public void updateQuestion_of_an_unknown_id_gives_0_and_changes_nothing() {
            var id = add("old", 0).Exam_Question_Id;

            // id + 1 names no row, because only one question exists.
            Assert.Equal(0, Repository_Exam_Question.updateQuestion(new Exam_Question { Exam_Question_Id = id + 1, Exam_Question_Content = "new" }));
            Assert.Equal("old", db.Exam_Question.AsNoTracking().Single().Exam_Question_Content);
        }

        [X64Fact]
        public void deleteQuestion_removes_that_question() {
            var kept = add("kept", 0).Exam_Question_Id;
            var deleted = add("deleted", 0).Exam_Question_Id;

            // A question carrying only its Id is enough to delete the row, and the other row must
            // remain.
            Assert.Equal(1, Repository_Exam_Question.deleteQuestion(new Exam_Question { Exam_Question_Id = deleted }));
            Assert.Equal(kept, db.Exam_Question.AsNoTracking().Single().Exam_Question_Id);
        }
    }
}
