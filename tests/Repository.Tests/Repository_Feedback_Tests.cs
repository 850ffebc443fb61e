/*
 * Checks the feedback repository on a fresh database in each test, including what it returns when
 * its table is gone.
 */
using Model;
using System;
using System.Linq;
using Xunit;

namespace Repository.Tests {
    public class Repository_Feedback_Tests : Database_Test {
        private static Feedback feedback(string subject) {
            // A fixed creation time lets the stored value be compared as text after the round
            // trip.
            return new Feedback { Feedback_Sender_Name = "Ann", Feedback_Sender_Mail = "ann@mail", Feedback_Subject = subject, Feedback_Message = "hi", Feedback_Created_Date = new DateTime(2026, 12, 1, 9, 30, 0) };
        }

        [X64Fact]
        public void addFeedback_then_getAllFeedbacks_and_getFeedback_give_them_back() {
            Assert.Equal(1, Repository_Feedback.addFeedback(feedback("rounds")));
            Assert.Equal(1, Repository_Feedback.addFeedback(feedback("timer")));

            var feedbacks = Repository_Feedback.getAllFeedbacks();
            Assert.Equal(new[] { "rounds", "timer" }, feedbacks.Select(f => f.Feedback_Subject).OrderBy(s => s));
            var f = Repository_Feedback.getFeedback(feedbacks.Single(s => s.Feedback_Subject == "timer").Feedback_Id);
            // Both sides format the date with the same culture, so the check fails only if a
            // stored field differs.
            Assert.Equal("Ann ann@mail timer hi " + new DateTime(2026, 12, 1, 9, 30, 0), string.Join(" ", f.Feedback_Sender_Name, f.Feedback_Sender_Mail, f.Feedback_Subject, f.Feedback_Message, f.Feedback_Created_Date));
        }

        [X64Fact]
        public void getFeedback_of_an_unknown_id_gives_null() {
            Repository_Feedback.addFeedback(feedback("rounds"));

            // Only one row exists, so Id 99 matches nothing.
            Assert.Null(Repository_Feedback.getFeedback(99));
        }

        [X64Fact]
        public void when_the_table_is_missing_a_list_gives_null_and_a_write_gives_0() {
            // With the table dropped, each query fails; the test expects a null list and a count
            // of 0 rather than an exception.
            db.Database.ExecuteSqlCommand("DROP TABLE Feedback");

            Assert.Null(Repository_Feedback.getAllFeedbacks());
            Assert.Equal(0, Repository_Feedback.addFeedback(feedback("rounds")));
        }
    }
}
