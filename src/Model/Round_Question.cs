/*
 * A round row holding only its key, which Exam_Question_Round refers to.
 */
namespace Model {
    public class Round_Question {
        public int Round_Question_Id { get; set; }
    }
}
