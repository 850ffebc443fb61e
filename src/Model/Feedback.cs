/*
 * A feedback row holding the sender's name and mail, a subject, a message, and a creation time
 * that may be null.
 */
using System;

namespace Model {
    public class Feedback {
        public int Feedback_Id { get; set; }
        public string Feedback_Sender_Name { get; set; }
        public string Feedback_Sender_Mail { get; set; }
        public string Feedback_Subject { get; set; }
        public string Feedback_Message { get; set; }
        public DateTime? Feedback_Created_Date { get; set; }
    }
}
