/*
 * Reads every exam result with a short-lived Entity Framework context that has proxy creation off,
 * returning the full list, or null when the query throws.
 */
using Model;
using System.Collections.Generic;
using System.Linq;

namespace Repository {
    public static class Repository_Exam_Result {
        public static List<Exam_Result> getAllResults() {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    var results = (from e in dbContext.Exam_Result
                                   select e).ToList();

                    return results != null ? results : null;
                }
            } catch {
                return null;
            }
        }
    }
}
