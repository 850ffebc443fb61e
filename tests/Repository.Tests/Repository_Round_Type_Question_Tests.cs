/*
 * Checks that getRound and getType, given a question's Id, return the round and type that the
 * question points to.
 */
using Model;
using Xunit;

namespace Repository.Tests {
    public class Repository_Round_Type_Question_Tests : Database_Test {
        private readonly Exam_Question question = new Exam_Question { Exam_Question_Round = 2, Exam_Question_Type = 2 };

        public Repository_Round_Type_Question_Tests() {
            // The question points to the second of the two rounds and the second of the two types,
            // which the test expects to have Id 2.
            db.Round_Question.AddRange(new[] { new Round_Question(), new Round_Question() });
            db.Type_Question.AddRange(new[] { new Type_Question(), new Type_Question() });
            db.Exam_Question.Add(question);
            db.SaveChanges();
            // The question's own Id must differ from 2, or a lookup made by the question's Id
            // instead of its round or type could pass by chance.
            Assert.NotEqual(2, question.Exam_Question_Id);
        }

        [X64Fact]
        public void getRound_and_getType_give_those_of_the_question() {
            Assert.Equal(2, Repository_Round_Question.getRound(question.Exam_Question_Id).Round_Question_Id);
            Assert.Equal(2, Repository_Type_Question.getType(question.Exam_Question_Id).Type_Question_Id);
        }

        [X64Fact]
        public void getRound_and_getType_of_an_unknown_question_give_null() {
            Assert.Null(Repository_Round_Question.getRound(99));
            Assert.Null(Repository_Type_Question.getType(99));
        }
    }
}
