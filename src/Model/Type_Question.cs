/*
 * A type row holding only its key, which Exam_Question_Type refers to.
 */
namespace Model {
    public class Type_Question {
        public int Type_Question_Id { get; set; }
    }
}
