/*
 * Static create, read, update and delete operations for exam questions through the Entity
 * Framework context Aptitude_TestEntities. Each method opens its own context and disposes it
 * before returning, so calls share no state and returned entities are detached. Exceptions are
 * swallowed: the read returns null, and the writes return 0 on failure and 1 otherwise.
 */
using Model;
using System.Collections.Generic;
using System.Linq;

namespace Repository {
    public static class Repository_Exam_Question {
        public static List<Model.Exam_Question> getAllQuestions() {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    // Turning off proxy creation makes loaded entities plain model objects, not
                    // lazy-loading proxies that would stop working once the context is disposed.
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // The group join lists each question once, with or without answers.
                    var results = (dbContext.Exam_Question.GroupJoin(dbContext.Exam_Answer,
                        questions => questions.Exam_Question_Id,
                        answers => answers.Exam_Answer_From_Question,
                        (questions, answers) => questions)).ToList();
                    // ToList never yields null, so null comes back only through the catch when the
                    // query or connection fails.
                    return results != null ? results : null;
                }
            } catch {
                return null;
            }
        }
        public static int updateQuestion(Exam_Question questionNeedChange) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // The group join finds the question with or without answers; for an unknown id
                    // question is null and the assignments below throw, which the catch turns into 0.
                    var question = dbContext.Exam_Question.GroupJoin(dbContext.Exam_Answer,
                        questions => questions.Exam_Question_Id,
                        answers => answers.Exam_Answer_From_Question,
                        (questions, answers) => new { questions, answers }).Where(q => q.questions.Exam_Question_Id == questionNeedChange.Exam_Question_Id).Select(q => q.questions).FirstOrDefault();
                    // Only image, round, type and content are copied; the id just selects the row,
                    // and the other stored properties keep their values.
                    question.Exam_Question_Image = questionNeedChange.Exam_Question_Image;
                    question.Exam_Question_Round = questionNeedChange.Exam_Question_Round;
                    question.Exam_Question_Type = questionNeedChange.Exam_Question_Type;
                    question.Exam_Question_Content = questionNeedChange.Exam_Question_Content;
                    // The question was loaded by this same context, so SaveChanges detects the
                    // changed properties and writes them as one update.
                    dbContext.SaveChanges();
                    return 1;
                }
            } catch {
                return 0;
            }
        }
        public static int addQuestion(Exam_Question questionNeedSave) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // A fresh entity is built so that only the four content fields come from the
                    // input; its id and other properties are not carried over.
                    var question = new Exam_Question {
                        Exam_Question_Image = questionNeedSave.Exam_Question_Image,
                        Exam_Question_Round = questionNeedSave.Exam_Question_Round,
                        Exam_Question_Type = questionNeedSave.Exam_Question_Type,
                        Exam_Question_Content = questionNeedSave.Exam_Question_Content
                    };
                    dbContext.Exam_Question.Add(question);
                    dbContext.SaveChanges();
                    return 1;
                }
            } catch {
                return 0;
            }
        }
        public static int deleteQuestion(Exam_Question question) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // A null question deletes nothing and still returns 1.
                    if (question != null) {
                        // The question comes from outside this new context, so it is attached
                        // first; Remove on an untracked entity would throw, while an attached one
                        // can be marked for deletion by its key.
                        dbContext.Exam_Question.Attach(question);
                        dbContext.Exam_Question.Remove(question);
                        dbContext.SaveChanges();
                    }
                    return 1;
                }
            } catch {
                return 0;
            }
        }
    }
}
