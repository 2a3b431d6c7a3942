/*
 * Drives ChoiceFrm, the choice-question window opened from KaoShiUI's return label. Each test
 * starts the program on a fresh database, sometimes seeded with SQL, then clicks controls and page
 * elements. It checks the answer card, the number of the question on screen, the stored answers
 * and the rows written to JFT_Record and JFT_Memory. Helpers find a card by its text, pick an
 * answer div by its letter and read a table in ResId order.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccessExam.Properties;
using SystemHelpLibrary;
using Xunit;

namespace AccessExam.Tests
{
    public class ChoiceFrmTests : Exam
    {
        // Twenty-one more choice questions, 201 to 221, after the sample's four.
        const string MoreQuestions = "WITH RECURSIVE n(i) AS (SELECT 201 UNION ALL SELECT i + 1 FROM n WHERE i < 221) "
            + "INSERT INTO JFT_Problem SELECT i, 0, 1, 'Q' || i, 'a', 'b', 'c', 'd', 'A', 1, '' FROM n; "
            + "INSERT INTO examPaperGen1 SELECT *, ProblemID FROM JFT_Problem WHERE ProblemID > 200;";

        /// <summary>
        /// Clicking lblReturn opens ChoiceFrm. Later Choice lookups find it through
        /// Application.OpenForms.
        /// </summary>
        void Enter(bool practice = true, string sql = null, string minutes = "120")
        {
            Start(practice, sql, minutes);
            Click(Kao, "lblReturn");
        }

        BtnCard Card(string text)
        {
            // Single throws unless exactly one card has this text, so a missing or repeated card
            // number fails here.
            return Get<Panel>(Choice, "cardPanel").Controls.Cast<BtnCard>().Single(c => c.SetText == text);
        }

        string Shown()
        {
            // These tests compare this element's inner HTML with the number of the question on
            // screen.
            return Page(Choice, "NpwZexP2sD").InnerHtml;
        }

        void Answer(string letter)
        {
            // The CRLF after the letter is part of the match, so only a div whose markup has
            // answer plus this letter at a line end qualifies. Single fails if none or several do.
            Get<WebBrowser>(Choice, "webBrowser").Document.GetElementsByTagName("div").Cast<HtmlElement>()
                .Single(e => e.Name.Contains("ny1cQYni6R") && e.OuterHtml.Contains("answer" + letter + "\r\n")).RaiseEvent("onclick");
        }

        static DataTable Rows(string table)
        {
            // DbHelperSQLite opens the same database file the program uses, and ordering by ResId
            // keeps row indexes stable.
            return DbHelperSQLite.Query("select * from " + table + " order by ResId");
        }

        [Fact]
        public void LoadLaysOutTheAnswerCardAndShowsQuestionOne()
        {
            // Errors collects standard error, so a page-load handler that throws and reports
            // itself there fails this check.
            Assert.Equal("", Errors(() => Enter(sql: MoreQuestions)));
            // The sample's four questions plus the 21 seeded ones give 25 cards.
            Assert.Equal(25, Get<Panel>(Choice, "cardPanel").Controls.Count);
            Assert.Equal(new System.Drawing.Point(36, 0), Card("2").Location);
            // Cards step 36 pixels across and 45 down. Card 2 sits at x 36 and card 21 starts the
            // second row at (0, 45), so a row holds 20 cards.
            Assert.Equal(new System.Drawing.Point(0, 45), Card("21").Location);
            Assert.Equal("1", Shown());
            Assert.Contains("表中的一行称为", PageHtml(Choice));
            // On question one the previous arrow shows GetBitmap30 with the default cursor.
            AssertImage(Resources.GetBitmap30, Get<PictureBox>(Choice, "previousPictureBox").Image);
            Assert.Equal(Cursors.Default, Get<PictureBox>(Choice, "previousPictureBox").Cursor);
        }

        [Fact]
        public void MovesByCardAndArrowsWithinTheQuestions()
        {
            Enter();
            // Previous on the first question stays on 1, and next on the last question stays on 4.
            Click(Choice, "previousPictureBox");
            Assert.Equal("1", Shown());
            Click(Choice, "nextPictureBox");
            Assert.Equal("2", Shown());
            Assert.Contains("表的主键", PageHtml(Choice));
            Click(Choice, "previousPictureBox");
            Assert.Equal("1", Shown());
            // Clicking a card's label jumps straight to that question.
            Click(Card("4"), "label");
            Assert.Equal("4", Shown());
            // On the last question the next arrow changes to GetBitmap31.
            AssertImage(Resources.GetBitmap31, Get<PictureBox>(Choice, "nextPictureBox").Image);
            Click(Choice, "nextPictureBox");
            Assert.Equal("4", Shown());
        }

        [Fact]
        public void AnsweringStoresTheLetterAndInPracticeTheRecords()
        {
            Enter();
            Answer("C");
            // Answering stores the letter in Comon.UserAnswer and marks both the entry and card 1
            // answered, and the card shows GetBitmap29.
            Assert.Equal("C", Comon.UserAnswer[0].Answers);
            Assert.True(Comon.UserAnswer[0].isAnswered && Card("1").IsAnswered);
            AssertImage(Resources.GetBitmap29, Card("1").SetImage);
            Click(Choice, "nextPictureBox");
            Answer("A");
            // In practice each answer writes at once. Question 2 answered A gives ResId 2, Totals
            // 1, IfRight 0, Wrongs 1 and ExamId 1, with AddTime blanked by Values.
            Assert.Equal(new object[] { 2L, "", 1L, 0L, 1L, "1" }, Values(Rows("JFT_Record").Rows[1]));
            // Answering question 2 again with B rewrites its row instead of adding one. There are
            // still two records, and row 2 is now right with no wrongs. JFT_Memory keeps only the
            // step-1 row from the wrong A, and question 1, answered right, has none.
            Answer("B");
            DataTable records = Rows("JFT_Record"), memory = Rows("JFT_Memory");
            Assert.Equal(2, records.Rows.Count);
            Assert.Equal(new object[] { 1L, "", 1L, 1L, 0L, "1" }, Values(records.Rows[0]));
            Assert.Equal(new object[] { 2L, "", 1L, 1L, 0L, "1" }, Values(records.Rows[1]));
            Assert.Equal(1, memory.Rows.Count);
            Assert.Equal(new object[] { 2L, "", 1L }, Values(memory.Rows[0]));
        }

        static object[] Values(DataRow row)
        {
            // AddTime, the second column, holds the time of writing, so it is blanked before rows
            // are compared.
            object[] values = row.ItemArray;
            values[1] = "";
            return values;
        }

        [Fact]
        public void FlaggingAChoiceQuestionTogglesItsMark()
        {
            Enter();
            // Clicking NpwZexP2sD flags the current question: question 1 goes into Comon.Target
            // and the card shows GetBitmap47. A second click empties Target and restores
            // GetBitmap02.
            Page(Choice, "NpwZexP2sD").RaiseEvent("onclick");
            Assert.Equal(new[] { 1 }, Comon.Target);
            AssertImage(Resources.GetBitmap47, Card("1").SetImage);
            Page(Choice, "NpwZexP2sD").RaiseEvent("onclick");
            Assert.Empty(Comon.Target);
            AssertImage(Resources.GetBitmap02, Card("1").SetImage);
        }

        [Fact]
        public void AnswerIsShownAndHidden()
        {
            Enter();
            // The toggle shows both 1688 and 8868 with display: block, and 1688 holds the right
            // letter C. A second click sets both back to display: none.
            Click(Choice, "toggleAnswerPictureBox");
            Assert.Equal("display: block", Page(Choice, "1688").Style);
            Assert.Equal("display: block", Page(Choice, "8868").Style);
            Assert.Equal("C", Page(Choice, "1688").InnerHtml);
            Click(Choice, "toggleAnswerPictureBox");
            Assert.Equal("display: none", Page(Choice, "1688").Style);
            Assert.Equal("display: none", Page(Choice, "8868").Style);
            Click(Choice, "toggleAnswerPictureBox");
            Click(Choice, "nextPictureBox");
            Click(Choice, "toggleAnswerPictureBox");
            Assert.Equal("display: block", Page(Choice, "1688").Style);
        }

        [Fact]
        public void LeftPanelCollapsesAndExpands()
        {
            Enter();
            // Collapsing moves collapsePictureBox into headerPanel, because a control left inside
            // the hidden leftPanel would be hidden with it. Expanding moves it back.
            Click(Choice, "collapsePictureBox");
            Assert.False(Get<Panel>(Choice, "leftPanel").Visible);
            Assert.Same(Get<Panel>(Choice, "headerPanel"), Get<PictureBox>(Choice, "collapsePictureBox").Parent);
            Click(Choice, "collapsePictureBox");
            Assert.True(Get<Panel>(Choice, "leftPanel").Visible);
            Assert.Same(Get<Panel>(Choice, "leftPanel"), Get<PictureBox>(Choice, "collapsePictureBox").Parent);
        }

        [Fact]
        public void WrongQuestionRecordAddsTheWrongAnswersOnce()
        {
            // This runs outside practice, with question 2 already in JFT_Memory at step 3.
            Enter(false, "INSERT INTO JFT_Memory VALUES (2, '2026-01-01', 3);");
            Answer("A");
            Click(Choice, "nextPictureBox");
            Answer("C");
            Click(Choice, "nextPictureBox");
            Answer("C");
            // Question 1, answered A against C, gets a step-1 row. Question 2's existing row keeps
            // its time and step and is not added again. No JFT_Record rows are written outside
            // practice.
            Click(Choice, "errorRecordPictureBox");
            DataTable memory = Rows("JFT_Memory");
            Assert.Equal(new object[] { 1L, "", 1L }, Values(memory.Rows[0]));
            Assert.Equal(new object[] { 2L, "2026-01-01", 3L }, memory.Rows[1].ItemArray);
            Assert.Equal(2, memory.Rows.Count);
            Assert.Empty(Rows("JFT_Record").Rows);
        }

        [Fact]
        public void NoteAndExplanationOfTheCurrentQuestion()
        {
            Enter();
            Click(Choice, "nextPictureBox");
            // OnShown is armed before the click because the note window may be modal. Its timer
            // fills in and saves the note while the click is still running.
            OnShown<SystemControls.Common.BijiFrame>(f => { Get<TextBox>(f, "noteTextBox").Text = "唯一"; Get<Button>(f, "saveButton").PerformClick(); });
            Click(Choice, "notePictureBox");
            // The note is stored under question 2's id, the question on screen when the note was
            // taken.
            Assert.Equal("唯一", new SystemHelpLibrary.BLL.JFT_Note().GetContent("2"));
            string text = null;
            OnShown<SystemControls.Common.ProblemSyn>(f => { text = Get<TextBox>(f, "textBox").Text; f.Close(); });
            Click(Choice, "explainPictureBox");
            // The text is the question, a blank line, then the explanation, joined with CRLF.
            Assert.Equal("表的主键（ ）。\r\n\r\n主键的值唯一，且不能为空。", text);
        }

        [Fact]
        public void VideoOpensTheVideoUrl()
        {
            Enter();
            Click(Choice, "videoPictureBox");
            // Opened reads what the xdg-open script on PATH received, which is the address handed
            // to the desktop opener.
            Assert.Equal("http://127.0.0.1:8002/VodVideo.aspx", Opened());
        }

        [Fact]
        public void LeavingAsksAndReturnsOnOk()
        {
            Enter();
            // Closing asks through ProgressFrm. Cancel keeps ChoiceFrm open with KaoShiUI still
            // hidden, and OK hides it and shows KaoShiUI and TipFrm again.
            OnShown<ProgressFrm>(f => f.DialogResult = DialogResult.Cancel);
            Choice.Close();
            Assert.True(Choice.Visible && !Kao.Visible);
            OnShown<ProgressFrm>(f => f.DialogResult = DialogResult.OK);
            Choice.Close();
            Assert.True(!Choice.Visible && Kao.Visible && Tip.Visible);
        }

        [Fact]
        public void ExamClockCountsDownInBothWindowsAndHandsInAtTheEnd()
        {
            // With a one-minute exam, both clocks start equal and reach 00:00:59 after one tick.
            Enter(minutes: "1");
            Label time = Get<Label>(Choice, "timeLabel");
            Assert.Equal(Get<Label>(Tip, "timeLabel").Text, time.Text);
            Pump(() => time.Text == "00:00:59");
            Assert.Equal("00:00:59", time.Text);
            Assert.Equal("00:00:59", Get<Label>(Tip, "timeLabel").Text);
            // Setting the private remaining field to one second makes the next tick reach zero, so
            // TipFrm closes and is disposed. ChoiceFrm's label still gets the final 00:00:00
            // through SetTime.
            Tip.GetType().GetField("remaining", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Tip, TimeSpan.FromSeconds(1));
            Pump(() => Tip.IsDisposed);
            Assert.True(Tip.IsDisposed);
            Assert.Equal("00:00:00", time.Text);
        }

        [Fact]
        public void KeyboardHookSwallowsAltF4WhileAnExamWindowIsOpen()
        {
            Enter();
            Message altF4 = Message.Create(Choice.Handle, 0x104, (IntPtr)Keys.F4, (IntPtr)(1 << 29));
            // While the exam window is open the hook filters the altF4 message. After ChoiceFrm
            // closes with isCloseFrm set to Close, the same message passes.
            Assert.True(Application.FilterMessage(ref altF4));
            Choice.isCloseFrm = StateOfFormClose.Close;
            Choice.Close();
            Assert.False(Application.FilterMessage(ref altF4));
        }
    }
}
