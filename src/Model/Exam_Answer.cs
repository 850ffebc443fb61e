/*
 * An answer row whose only data is its question's Id.
 */
namespace Model {
    public class Exam_Answer {
        public int Exam_Answer_Id { get; set; }
        public int Exam_Answer_From_Question { get; set; }
    }
}
