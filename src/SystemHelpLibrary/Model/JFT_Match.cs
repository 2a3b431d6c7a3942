/*
 * Links an exam number and a problem type to matching exam numbers, held in one string such as
 * '1,3'.
 */
namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 试卷题型与匹配试卷
    /// </summary>
    public class JFT_Match
    {
        public string ExamNumber { get; set; }
        public int ProblemTypeId { get; set; }
        public string MatchExamNumber { get; set; }
    }
}
