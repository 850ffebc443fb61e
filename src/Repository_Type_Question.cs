using Model;
using System.Linq;

namespace Repository {
    public class Repository_Type_Question {
        /// <summary>
        /// Returns the type of the question with this id, or null.
        /// </summary>
        public static Type_Question getType(int questionId) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // The join pairs each question with its own type through Exam_Question_Type.
                    var typeQuestion = dbContext.Type_Question.Join(dbContext.Exam_Question,
                        type => type.Type_Question_Id,
                        question => question.Exam_Question_Type,
                        (type, question) => new { type, question }).Where(t => t.question.Exam_Question_Id == questionId).Select(t => t.type).FirstOrDefault();
                    return typeQuestion != null ? typeQuestion : null;
                }
            } catch {
                return null;
            }
        }
    }
}
