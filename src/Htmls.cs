/*
 * Builds one HTML string per question from a problem row, starting with the shared Head. The
 * choice page adds a numbered marker div, the content, options A to D and two hidden divs with the
 * stored answer and explanation; the operation page adds a marker whose state is derived from the
 * answer-card markup, then the content and that markup itself.
 */
using System.Data;
using System.Text;

namespace AccessExam
{
    /// <summary>
    /// 生成题目页面。ChoiceFrm 与 KaoShiUI 从页面的标记中读回状态，所以状态写在 style 里，
    /// 选项的 OuterHtml 中 "answer" 后紧跟选项字母和换行。
    /// </summary>
    public class Htmls
    {
        /// <summary>
        /// The chosen class bolds the option the student picked; the choice page adds it to at most
        /// one option.
        /// </summary>
        private const string Head = "<html><head><meta charset=\"utf-8\"><style>.chosen { font-weight: bold; }</style></head><body>\r\n";

        /// <summary>
        /// 选择题页面
        /// </summary>
        /// <param name="row">JFT_Problem 的一行</param>
        /// <param name="index">题号</param>
        /// <param name="answers">学生选的答案</param>
        /// <param name="status">题号标记的状态</param>
        public string Create(DataRow row, int index, string answers, string status)
        {
            StringBuilder html = new StringBuilder(Head);
            // The status and index go into the marker div so the number and its state can be read
            // back from the page.
            html.Append("<div id=\"NpwZexP2sD\" style=\"class=" + status + "\r\n\">" + index + "</div>\r\n");
            html.Append("<div>" + row["ProblemContent"] + "</div>\r\n");
            foreach (string letter in new string[] { "A", "B", "C", "D" })
            {
                // HTML class lists split on whitespace, so the \r\n leaves answer plus the letter
                // and chosen as separate classes. With answers "B" only option B gets chosen; a
                // value such as "AB" or "" marks none.
                html.Append("<div name=\"ny1cQYni6R\" class=\"answer" + letter + "\r\n" + (letter == answers ? "chosen" : "") + "\">"
                    + letter + ". " + row["Option" + letter] + "</div>\r\n");
            }
            // display: none keeps the stored answer and explanation out of view while leaving them
            // in the markup.
            html.Append("<div id=\"1688\" style=\"display: none\">" + row["Answers"] + "</div>\r\n");
            html.Append("<div id=\"8868\" style=\"display: none\">" + row["ProblemCorrect"] + "</div>\r\n");
            return html.Append("</body></html>").ToString();
        }

        /// <summary>
        /// 操作题页面
        /// </summary>
        /// <param name="row">试卷的一行</param>
        /// <param name="index">题号</param>
        /// <param name="answerTxt">答题卡标记：红色为未答，√ 为未标记，× 为已标记</param>
        public string Create(DataRow row, int index, string answerTxt)
        {
            string state;
            // Two checks on answerTxt give four states: red with √ gives DanXuan, red without √
            // gives DuoXuan, not red with √ gives BuDingXuan, otherwise BuDingXuan1.
            if (answerTxt.Contains("color:red"))
            {
                state = answerTxt.Contains("√") ? "DanXuan" : "DuoXuan";
            }
            else
            {
                state = answerTxt.Contains("√") ? "BuDingXuan" : "BuDingXuan1";
            }
            return Head
                + "<div id=\"zuoti\" style=\"<SPAN id=" + state + "></SPAN>\">" + index + "</div>\r\n"
                + "<div>" + row["ProblemContent"] + "</div>\r\n"
                + answerTxt + "\r\n"
                + "<div id=\"datipan\">选择题</div>\r\n"
                + "</body></html>";
        }
    }
}
