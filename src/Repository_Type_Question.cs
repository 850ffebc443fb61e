using Model;
using System.Linq;

namespace Repository {
    class Repository_Type_Question {
        /// <summary>
        /// The argument is compared with Type_Question_Id, not with a question field.
        /// </summary>
        public static Type_Question getType(int questionId) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // The join pairs a type with the question whose Exam_Question_Id equals
                    // Type_Question_Id, so a type is returned only if such a question exists.
                    var typeQuestion = dbContext.Type_Question.Join(dbContext.Exam_Question,
                        type => type.Type_Question_Id,
                        question => question.Exam_Question_Id,
                        (type, question) => new { type, question }).Where(t => t.type.Type_Question_Id == questionId).Select(t => t.type).FirstOrDefault();
                    return typeQuestion != null ? typeQuestion : null;
                }
            } catch {
                return null;
            }
        }
    }
}
