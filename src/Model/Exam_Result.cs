/*
 * A result row that holds nothing but its key.
 */
namespace Model {
    public class Exam_Result {
        public int Exam_Result_Id { get; set; }
    }
}
