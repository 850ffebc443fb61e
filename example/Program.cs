/*
 * Runs each public repository call once against a real database and prints every result. One
 * context creates the tables from Aptitude_Test.sql when the database file is missing. It then
 * seeds rounds, types and results, which the repository calls used here do not add. Those seeds
 * are saved first so that the new questions can point to their Ids. Answers are written through
 * the same context once the questions exist, and only then is the question list read, updated and
 * cut back by one.
 */
using Model;
using Repository;
using System;
using System.IO;
using System.Linq;

namespace Example {
    /// <summary>
    /// Calls each public job of the library once, as the application would, and prints its result.
    /// </summary>
    class Program {
        static void Main() {
            using (var db = new Aptitude_TestEntities()) {
                // The script runs only when Aptitude_Test.db is absent, so later runs keep the
                // earlier rows and add to them.
                if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Aptitude_Test.db"))) {
                    db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Aptitude_Test.sql")));
                }
                var rounds = new[] { new Round_Question(), new Round_Question() };
                var types = new[] { new Type_Question(), new Type_Question() };
                db.Round_Question.AddRange(rounds);
                db.Type_Question.AddRange(types);
                db.Exam_Result.AddRange(new[] { new Exam_Result(), new Exam_Result() });
                // Saving here fills in the generated Ids of the rounds and types, which the two
                // questions below read; before this they are all 0.
                db.SaveChanges();

                Console.WriteLine("addFeedback: " + Repository_Feedback.addFeedback(new Feedback { Feedback_Sender_Name = "Ann", Feedback_Sender_Mail = "ann@mail", Feedback_Subject = "Rounds", Feedback_Message = "More rounds", Feedback_Created_Date = DateTime.Now }));
                Console.WriteLine("addFeedback: " + Repository_Feedback.addFeedback(new Feedback { Feedback_Sender_Name = "Bob", Feedback_Sender_Mail = "bob@mail", Feedback_Subject = "Timer", Feedback_Message = "Too short", Feedback_Created_Date = DateTime.Now }));
                var feedbacks = Repository_Feedback.getAllFeedbacks();
                Console.WriteLine("getAllFeedbacks: " + feedbacks.Count + " feedbacks");
                // Takes whichever feedback comes last in the returned list and fetches it again by
                // its Id.
                var feedback = Repository_Feedback.getFeedback(feedbacks.Last().Feedback_Id);
                Console.WriteLine("getFeedback: #" + feedback.Feedback_Id + " " + feedback.Feedback_Subject + " from " + feedback.Feedback_Sender_Name);

                Console.WriteLine("addQuestion: " + Repository_Exam_Question.addQuestion(new Exam_Question { Exam_Question_Content = "2 + 2 = ?", Exam_Question_Round = rounds[0].Round_Question_Id, Exam_Question_Type = types[0].Type_Question_Id }));
                Console.WriteLine("addQuestion: " + Repository_Exam_Question.addQuestion(new Exam_Question { Exam_Question_Content = "1, 4, 9, ?", Exam_Question_Round = rounds[1].Round_Question_Id, Exam_Question_Type = types[1].Type_Question_Id }));
                // The application's other parts write an answer for each question.
                var added = db.Exam_Question.OrderByDescending(q => q.Exam_Question_Id).Take(2).Select(q => q.Exam_Question_Id).ToList();
                // added holds the two highest question Ids, highest first, so added[0] is the
                // second question and added[1] the first; each gets one answer.
                db.Exam_Answer.AddRange(added.Select(id => new Exam_Answer { Exam_Answer_From_Question = id }));
                db.SaveChanges();
                var questions = Repository_Exam_Question.getAllQuestions();
                Console.WriteLine("getAllQuestions: " + questions.Count + " questions");
                // Edits the first question, "2 + 2 = ?", in memory and passes it back for
                // updateQuestion to store.
                var question = questions.Single(q => q.Exam_Question_Id == added[1]);
                question.Exam_Question_Content = "3 + 3 = ?";
                Console.WriteLine("updateQuestion: " + Repository_Exam_Question.updateQuestion(question));
                Console.WriteLine("deleteQuestion: " + Repository_Exam_Question.deleteQuestion(questions.Single(q => q.Exam_Question_Id == added[0])));
                Console.WriteLine("getAllQuestions: " + Repository_Exam_Question.getAllQuestions().Count + " questions");

                Console.WriteLine("getAllResults: " + Repository_Exam_Result.getAllResults().Count + " results");
                // getRound and getType are given the question's Id, not a round or type Id, and
                // print the round and type found for that question.
                Console.WriteLine("getRound: round #" + Repository_Round_Question.getRound(question.Exam_Question_Id).Round_Question_Id + " of question #" + question.Exam_Question_Id);
                Console.WriteLine("getType: type #" + Repository_Type_Question.getType(question.Exam_Question_Id).Type_Question_Id + " of question #" + question.Exam_Question_Id);
            }
        }
    }
}
