/*
 * Reads and stores feedback records through short-lived Entity Framework contexts: all records,
 * one record by id, or one new record. Proxy creation is off, so returned entities are plain
 * objects. The reads return null and the insert returns 0 when an exception occurs; 1 means the
 * insert was saved.
 */
using Model;
using System.Collections.Generic;
using System.Linq;

namespace Repository {
    public static class Repository_Feedback {
        public static List<Feedback> getAllFeedbacks() {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    var results = (from e in dbContext.Feedbacks
                                   select e).ToList();

                    return results != null ? results : null;
                }
            } catch {
                return null;
            }
        }
        public static Feedback getFeedback(int idFeedback) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // FirstOrDefault yields null when no feedback has this id, so a missing id and
                    // a failed query both return null.
                    var feedback = dbContext.Feedbacks.Where(feedbacks => feedbacks.Feedback_Id == idFeedback).FirstOrDefault();
                    return feedback != null ? feedback : null;
                }
            } catch {
                return null;
            }
        }
        public static int addFeedback(Feedback feedbackNeedSave) {
            try {
                using (var dbContext = new Aptitude_TestEntities()) {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    // Only message, sender mail, sender name, subject and created date are copied,
                    // so the input's id is ignored and the stored date is whatever the caller
                    // supplied.
                    var feedback = new Feedback {
                        Feedback_Message = feedbackNeedSave.Feedback_Message,
                        Feedback_Sender_Mail = feedbackNeedSave.Feedback_Sender_Mail,
                        Feedback_Sender_Name = feedbackNeedSave.Feedback_Sender_Name,
                        Feedback_Subject = feedbackNeedSave.Feedback_Subject,
                        Feedback_Created_Date = feedbackNeedSave.Feedback_Created_Date
                    };
                    dbContext.Feedbacks.Add(feedback);
                    dbContext.SaveChanges();
                    return 1;
                }
            } catch {
                return 0;
            }
        }
    }
}
