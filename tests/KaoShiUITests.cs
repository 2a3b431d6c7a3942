/*
 * Tests KaoShiUI. It covers the paper loaded from the database and JFT_Match, the
 * operation-question tabs and their flags, and the return label that leads to ChoiceFrm. It also
 * covers the student folder, keep-on-top, answer analysis, notes, explanations, the menu pages and
 * closing. Each test calls Start, clicks controls or page elements by field name, and checks form
 * state, Comon's answer lists, page HTML or what the opener received.
 */
using System.Linq;
using System.Windows.Forms;
using AccessExam.Properties;
using Xunit;

namespace AccessExam.Tests
{
    public class KaoShiUITests : Exam
    {
        [Fact]
        public void StartLoadsThePaper()
        {
            // Loading must write nothing to standard error.
            Assert.Equal("", Errors(() => Start()));
            Assert.Equal(7, Kao.ExamDt.Rows.Count);
            // The sample paper has seven rows: four choice questions and operation questions 101
            // to 103. Its three operation questions yield four entries, with 1011 and 1012 under
            // 101.
            Assert.Equal(new[] { "1", "2", "3", "4", "1011", "1012", "1021", "1031" }, Comon.UserAnswer.Select(o => o.ResID).ToArray());
            TiMuInfo sub = Comon.UserAnswer.Find(o => o.ResID == "1012");
            // Sub-question 1012 carries type 291 as both its type and its parent type, and
            // ParentID 101.
            Assert.Equal(new[] { 291, 291, 101 }, new[] { sub.ProblemTypeId, sub.ParentProblemTypeID, sub.ParentID });
            Assert.Equal(1, Comon.UserAnswer[0].ProblemTypeId);
            // TestAnswer holds the reference answers: text and score 9 for 1012, and the letter C
            // for question 1.
            TiMuInfo answer = Comon.TestAnswer.Find(o => o.ResID == "1012");
            Assert.Equal("字段大小为 10", answer.Answers);
            Assert.Equal(9, answer.Score);
            Assert.Equal("C", Comon.TestAnswer[0].Answers);

            // With these JFT_Match rows, type 1 keeps only questions 1 and 3 and type 291 only
            // 101. The paper becomes 1, 3, 101 in that order.
            Start(sql: "insert into JFT_Match values ('1', 1, '1,3'), ('1', 291, '101')");
            Assert.Equal(new[] { "1", "3", "101" }, Kao.ExamDt.Rows.Cast<System.Data.DataRow>().Select(r => r["ProblemID"].ToString()).ToArray());
        }

        [Fact]
        public void HomeTabHidesToolsAndNamesTheReturnLabel()
        {
            Start(false);
            // Outside practice the home tab hides both tool panels and the return label says it
            // closes the window. After entering choice questions and going home, the label says it
            // returns to question selection.
            Assert.False(Get<Panel>(Kao, "panelTools").Visible || Get<Panel>(Kao, "panelBottom").Visible);
            Assert.Equal("关闭窗体", Get<Label>(Kao, "lblReturn").Text);
            Click(Kao, "lblReturn");
            Click(Kao, "btnHome");
            Assert.Equal("返回选题界面", Get<Label>(Kao, "lblReturn").Text);
        }

        [Fact]
        public void OperationTabShowsItsQuestion()
        {
            foreach (bool practice in new[] { true, false })
            {
                Start(practice);
                // Each tab gives the button, the index shown in zuoti and on lblAnswerState, and
                // the problem whose content must appear: 41 for 101, 42 for 102, 43 for 103.
                foreach (var tab in new[] { new { Name = "btnDanXuan", Index = "41", Id = 101 }, new { Name = "btnDuoXuan", Index = "42", Id = 102 }, new { Name = "btnBuDingXuan", Index = "43", Id = 103 } })
                {
                    Click(Kao, tab.Name);
                    Assert.Equal(tab.Index, Page(Kao, "zuoti").InnerHtml);
                    Assert.Contains(Kao.ExamDt.Select("ProblemID=" + tab.Id)[0]["ProblemContent"].ToString(), PageHtml(Kao));
                    Assert.Equal(tab.Index, Get<Label>(Kao, "lblAnswerState").Text);
                    // panelPractice is visible only in practice.
                    Assert.Equal(practice, Get<Panel>(Kao, "panelPractice").Visible);
                }
                // After all three tabs, datika carries a red check and the state label keeps
                // GetBitmap02, the image used for an unflagged question.
                Assert.Contains("<span id='datika' style='color:red;'>√</span>", PageHtml(Kao));
                AssertImage(Resources.GetBitmap02, Get<Label>(Kao, "lblAnswerState").Image);
            }
        }

        [Fact]
        public void FlaggingAnOperationQuestionTogglesItsMark()
        {
            Start();
            Click(Kao, "btnDanXuan");
            // Clicking zuoti adds 41 to Comon.Target and shows GetBitmap47. A second click clears
            // Target and restores GetBitmap02.
            Page(Kao, "zuoti").RaiseEvent("onclick");
            Assert.Equal(new[] { 41 }, Comon.Target);
            AssertImage(Resources.GetBitmap47, Get<Label>(Kao, "lblAnswerState").Image);
            Page(Kao, "zuoti").RaiseEvent("onclick");
            Assert.Empty(Comon.Target);
            AssertImage(Resources.GetBitmap02, Get<Label>(Kao, "lblAnswerState").Image);
        }

        [Fact]
        public void ChoiceQuestionsAreEnteredEveryTimeInPracticeAndOnceInAnExam()
        {
            Start();
            Click(Kao, "lblReturn");
            // In practice, lblReturn opens ChoiceFrm and hides both KaoShiUI and TipFrm. Later,
            // the datipan element on a tab opens it again.
            Assert.True(Choice.Visible && !Kao.Visible && !Tip.Visible);
            Choice.Hide();
            Kao.Show();
            Click(Kao, "btnDanXuan");
            Page(Kao, "datipan").RaiseEvent("onclick");
            Assert.True(Choice.Visible && !Kao.Visible);

            Start(false);
            Click(Kao, "lblReturn");
            // Outside practice the first entry sets Comon.entryChoice. A second try only shows a
            // message box, and ChoiceFrm stays hidden.
            Assert.True(Comon.entryChoice && Choice.Visible);
            Choice.Hide();
            Kao.Show();
            string caption = null;
            // The message box is matched by type name, because OnShown<Form> alone would take any
            // visible form, such as KaoShiUI.
            OnShown<Form>(f => { caption = f.Text; f.Close(); }, "MessageBoxForm");
            Click(Kao, "btnHome");
            Click(Kao, "lblReturn");
            Assert.Equal("信息提示", caption);
            Assert.False(Choice.Visible);
        }

        [Fact]
        public void StudentFolderMarksTheTypeAnsweredAndOpensTheFolder()
        {
            Start();
            Click(Kao, "btnDanXuan");
            // The button marks the tab's sub-question 1011 answered and switches the label to
            // GetBitmap29. It also drops the red style from datika and hands the opener the Volume
            // setting followed by 答卷评分.
            Get<Button>(Kao, "btnStudentFolder").PerformClick();
            Assert.True(Comon.UserAnswer.Find(o => o.ResID == "1011").isAnswered);
            AssertImage(Resources.GetBitmap29, Get<Label>(Kao, "lblAnswerState").Image);
            Assert.Contains("<span id='datika'>√</span>", PageHtml(Kao));
            Assert.Equal("vol/答卷评分", Opened());
        }

        [Fact]
        public void KeepOnTopFollowsTheCheckBox()
        {
            Start();
            CheckBox box = Get<CheckBox>(Kao, "checkBox1");
            // TopMost follows the check box on both KaoShiUI and TipFrm.
            box.Checked = true;
            Assert.True(Kao.TopMost && Tip.TopMost);
            box.Checked = false;
            Assert.False(Kao.TopMost || Tip.TopMost);
        }

        [Fact]
        public void AnswerAnalysisShowsProblemCorrect()
        {
            Start();
            Click(Kao, "btnDuoXuan");
            string text = null;
            OnShown<Ansparse>(f => { text = Get<TextBox>(f, "textBox").Text; f.Close(); });
            // The Ansparse window is armed first and shows the analysis of the second tab's
            // question.
            Click(Kao, "lblAnswerAnalysis");
            Assert.Equal("在查询设计视图中添加表和字段。", text);
        }

        [Fact]
        public void NoteMenuOpensTheAddressesInExplorerFrame()
        {
            Start();
            Click(Kao, "btnDuoXuan");
            // Each menu item opens its own ExplorerFrame, and OpenForms lists them in the order
            // they were clicked.
            Get<ToolStripMenuItem>(Kao, "tsmModHitText").PerformClick();
            Get<ToolStripMenuItem>(Kao, "tsmChangeEval").PerformClick();
            Assert.Equal(new[] { "http://127.0.0.1:8080/HandedTest.aspx?sId=1&pId=2&tab=m", "http://127.0.0.1:8080/CommonFrame/GenerateExam.aspx" },
                Application.OpenForms.OfType<SystemControls.ExplorerFrame>().Select(f => Get<WebBrowser>(f, "webBrowser").Url.ToString()).ToArray());
        }

        [Fact]
        public void NoteOnAnOperationQuestionIsSavedAndReadBack()
        {
            Start();
            Click(Kao, "btnDanXuan");
            // The first window saves the note and the second reopens it and reads it back. The
            // note is stored under sub-question 1011 of the first tab.
            OnShown<SystemControls.Common.BijiFrame>(f => { Get<TextBox>(f, "noteTextBox").Text = "主键"; Get<Button>(f, "saveButton").PerformClick(); });
            Click(Kao, "lblNanDu");
            string note = null;
            OnShown<SystemControls.Common.BijiFrame>(f => { note = Get<TextBox>(f, "noteTextBox").Text; f.Close(); });
            Click(Kao, "lblNanDu");
            Assert.Equal("主键", note);
            Assert.Equal("主键", new SystemHelpLibrary.BLL.JFT_Note().GetContent("1011"));
        }

        [Fact]
        public void ExplanationOfAnOperationQuestion()
        {
            Start();
            Click(Kao, "btnBuDingXuan");
            string caption = null, text = null;
            OnShown<SystemControls.Common.ProblemSyn>(f => { caption = f.Text; text = Get<TextBox>(f, "textBox").Text; f.Close(); });
            // The caption contains the CourseSign setting, and the text joins question and
            // explanation with a blank line.
            Click(Kao, "lblSynonym");
            Assert.Contains("Access", caption);
            Assert.Equal("将窗体 fStud 的标题设为\"学生信息\"。\r\n\r\n设置窗体的\"标题\"属性。", text);
        }

        [Fact]
        public void ClosingKaoShiUIHidesItAndShowsTipFrm()
        {
            Start();
            Tip.Hide();
            // Closing only hides KaoShiUI, which stays in OpenForms, and shows TipFrm again after
            // it was hidden.
            Kao.Close();
            Assert.True(Kao != null && !Kao.Visible && Tip.Visible);
        }
    }
}
