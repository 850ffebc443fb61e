using Model;
using System.Linq;

namespace Repository {
    class Repository_Round_Question {
        /// <summary>
        /// The argument is compared with Round_Question_Id, not with a question field.
        /// </summary>
        public static Round_Question getRound(int questionId) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // The join pairs a round with the question whose Exam_Question_Id equals
                    // Round_Question_Id, so a round is returned only if such a question exists.
                    var round = dbContext.Round_Question.Join(dbContext.Exam_Question,
                        rounds => rounds.Round_Question_Id,
                        question => question.Exam_Question_Id,
                        (rounds, question) => new { rounds, question }).Where(r => r.rounds.Round_Question_Id == questionId).Select(r => r.rounds).FirstOrDefault();
                    return round != null ? round : null;
                }
            } catch {
                return null;
            }
        }
    }
}
