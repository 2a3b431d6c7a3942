/*
 * One question's id, type, parent type, parent id, answered flag, answer text and score.
 * Comon.UserAnswer and Comon.TestAnswer both use this shape.
 */
namespace AccessExam
{
    /// <summary>
    /// 一道题目的作答信息
    /// </summary>
    public class TiMuInfo
    {
        public string ResID { get; set; }
        public int ProblemTypeId { get; set; }
        public int ParentProblemTypeID { get; set; }
        public int ParentID { get; set; }
        public bool isAnswered { get; set; }
        public string Answers { get; set; }
        public double Score { get; set; }
    }
}
