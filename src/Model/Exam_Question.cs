/*
 * A question row holding its text, an image string, and the Ids of its round and type.
 */
namespace Model {
    public class Exam_Question {
        public int Exam_Question_Id { get; set; }
        public string Exam_Question_Content { get; set; }
        public string Exam_Question_Image { get; set; }
        public int Exam_Question_Round { get; set; }
        public int Exam_Question_Type { get; set; }
    }
}
