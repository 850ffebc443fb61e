using Model;
using System.Linq;

namespace Repository {
    public class Repository_Round_Question {
        /// <summary>
        /// Returns the round of the question with this id, or null.
        /// </summary>
        public static Round_Question getRound(int questionId) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // The join pairs each question with its own round through Exam_Question_Round.
                    var round = dbContext.Round_Question.Join(dbContext.Exam_Question,
                        rounds => rounds.Round_Question_Id,
                        question => question.Exam_Question_Round,
                        (rounds, question) => new { rounds, question }).Where(r => r.question.Exam_Question_Id == questionId).Select(r => r.rounds).FirstOrDefault();
                    return round != null ? round : null;
                }
            } catch {
                return null;
            }
        }
    }
}
