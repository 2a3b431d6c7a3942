/*
 * Exercises the exam forms through the inherited fixture: the keyboard filter, the answer-state
 * mark on the question page, the card image on the choice form, and practice counts stored in
 * SQLite. Most tests call Start first to get a fresh exam, then drive controls and page elements
 * by name and check the shared Comon state, the rendered images and the database rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccessExam.Properties;
using SystemHelpLibrary;
using Xunit;

namespace AccessExam.Tests
{
    public class RulesTests : Exam
    {
        [Fact]
        public void HookSwallowsOnlyTheKeysThatLeaveTheExam()
        {
            // Calling SetHook twice checks that installing the hook again is harmless; the single
            // UnHook below is still enough to stop the filtering.
            JFTUtility.Hook.Instance().SetHook();
            JFTUtility.Hook.Instance().SetHook();
            // 0x104 is WM_SYSKEYDOWN and 0x100 is WM_KEYDOWN. Alt+Tab, Alt+Esc and both Windows
            // keys must be swallowed, while F4 alone, Tab or Esc without Alt, and Alt+A must pass.
            foreach (var key in new[] { new { Msg = 0x104, Key = Keys.Tab, Alt = true, Swallowed = true }, new { Msg = 0x104, Key = Keys.Escape, Alt = true, Swallowed = true },
                new { Msg = 0x100, Key = Keys.LWin, Alt = false, Swallowed = true }, new { Msg = 0x100, Key = Keys.RWin, Alt = false, Swallowed = true },
                new { Msg = 0x100, Key = Keys.F4, Alt = false, Swallowed = false }, new { Msg = 0x100, Key = Keys.Tab, Alt = false, Swallowed = false },
                new { Msg = 0x100, Key = Keys.Escape, Alt = false, Swallowed = false }, new { Msg = 0x104, Key = Keys.A, Alt = true, Swallowed = false } })
            {
                // Bit 29 of lParam is the context-code bit that Windows sets while Alt is held, so
                // setting it makes the message read as an Alt combination.
                Message m = Message.Create(IntPtr.Zero, key.Msg, (IntPtr)key.Key, (IntPtr)(key.Alt ? 1 << 29 : 0));
                // FilterMessage returns true only when an installed message filter consumed the
                // message.
                Assert.Equal(key.Swallowed, Application.FilterMessage(ref m));
            }
            JFTUtility.Hook.Instance().UnHook();
            Message altTab = Message.Create(IntPtr.Zero, 0x104, (IntPtr)Keys.Tab, (IntPtr)(1 << 29));
            Assert.False(Application.FilterMessage(ref altTab));
        }

        [Fact]
        public void OperationMarkFollowsAnsweredAndFlagged()
        {
            // Each case gives the span id expected for the answered/flagged pair, the mark image
            // before a click, and the mark image after one click toggles the flag.
            foreach (var state in new[] { new { Answered = false, Flagged = false, Span = "DanXuan", Image = 2, Next = 47 },
                new { Answered = false, Flagged = true, Span = "DuoXuan", Image = 47, Next = 2 },
                new { Answered = true, Flagged = false, Span = "BuDingXuan", Image = 29, Next = 48 },
                new { Answered = true, Flagged = true, Span = "BuDingXuan1", Image = 48, Next = 29 } })
            {
                // Start is called in every pass so that the answered and flagged state from the
                // previous case does not carry over.
                Start();
                Comon.UserAnswer.Find(o => o.ResID == "1011").isAnswered = state.Answered;
                if (state.Flagged)
                {
                    // Putting 41 into Comon.Target is how a case starts already flagged.
                    Comon.Target.Add(41);
                }
                Click(Kao, "btnDanXuan");
                Assert.Equal("<SPAN id=" + state.Span + "></SPAN>", Page(Kao, "zuoti").Style);
                Assert.Equal(Gray(state.Image), ((Bitmap)Get<Label>(Kao, "lblAnswerState").Image).GetPixel(0, 0));
                // One click toggles the flag, so item 41 must leave Target if it was flagged and
                // join it if not.
                Page(Kao, "zuoti").RaiseEvent("onclick");
                Assert.Equal(!state.Flagged, Comon.Target.Contains(41));
                Assert.Equal(Gray(state.Next), ((Bitmap)Get<Label>(Kao, "lblAnswerState").Image).GetPixel(0, 0));
                // A second click restores the flag, and the span id must come back unchanged.
                Page(Kao, "zuoti").RaiseEvent("onclick");
                Assert.Equal("<SPAN id=" + state.Span + "></SPAN>", Page(Kao, "zuoti").Style);
            }
        }

        /// <summary>
        /// Builds the expected pixel colour by scaling the number by 4 on every channel. For
        /// example, 2 gives (8, 8, 8) and 48 gives (192, 192, 192). Numbers above 63 push a channel
        /// past 255, and FromArgb then throws.
        /// </summary>
        static Color Gray(int number)
        {
            return Color.FromArgb(number * 4, number * 4, number * 4);
        }

        [Fact]
        public void AnsweredAndFlaggedChoiceQuestionIsShownSoWhenRevisited()
        {
            Start();
            Click(Kao, "lblReturn");
            ChoiceFrm choice = Choice;
            Get<WebBrowser>(choice, "webBrowser").Document.GetElementsByTagName("div").Cast<HtmlElement>().Single(e => e.OuterHtml.Contains("answerB\r\n")).RaiseEvent("onclick");
            // Answering B and then clicking this element flags the question, so the card must show
            // the 48 image.
            Page(choice, "NpwZexP2sD").RaiseEvent("onclick");
            BtnCard card = (BtnCard)Get<Panel>(choice, "cardPanel").Controls[0];
            AssertImage(Resources.GetBitmap48, card.SetImage);
            // Moving forward and back forces the question to be rendered again, which checks that
            // both the chosen answer and the flag survive.
            Click(choice, "nextPictureBox");
            Click(choice, "previousPictureBox");
            Assert.Equal("class=RlZrnv5Xf\r\n", Page(choice, "NpwZexP2sD").Style);
            Assert.Contains("class=\"answerB\r\nchosen\"", PageHtml(choice));
            // Clicking the element again clears the only flag, and the card falls back to the
            // answered-only image.
            Page(choice, "NpwZexP2sD").RaiseEvent("onclick");
            Assert.Empty(Comon.Target);
            AssertImage(Resources.GetBitmap29, card.SetImage);
        }

        [Fact]
        public void PracticeRecordsCountOnFromAnEarlierSessionOfTheSameExam()
        {
            // ResId 1 gets rows for two exam ids, and ResId 2 gets a memory row with step 2.
            Start(sql: "INSERT INTO JFT_Record VALUES (1, '2026-01-01', 5, 0, 5, '2'); INSERT INTO JFT_Record VALUES (1, '2026-01-01', 3, 0, 2, '1'); "
                + "INSERT INTO JFT_Memory VALUES (2, '2026-01-01', 2);");
            Click(Kao, "lblReturn");
            Get<WebBrowser>(Choice, "webBrowser").Document.GetElementsByTagName("div").Cast<HtmlElement>().Single(e => e.OuterHtml.Contains("answerC\r\n")).RaiseEvent("onclick");
            Click(Choice, "nextPictureBox");
            Get<WebBrowser>(Choice, "webBrowser").Document.GetElementsByTagName("div").Cast<HtmlElement>().Single(e => e.OuterHtml.Contains("answerD\r\n")).RaiseEvent("onclick");
            DataTable records = DbHelperSQLite.Query("select Totals, IfRight, Wrongs, ExamId from JFT_Record where ResId = 1 order by ExamId");
            // Only the ExamId "1" row changes: Totals goes from 3 to 4, IfRight goes to 1 and
            // Wrongs stays at 2. The ExamId "2" row keeps its seeded values.
            Assert.Equal(new object[] { 4L, 1L, 2L, "1" }, records.Rows[0].ItemArray);
            Assert.Equal(new object[] { 5L, 0L, 5L, "2" }, records.Rows[1].ItemArray);
            // Answering the second question raises its memory step from 2 to 3.
            Assert.Equal(3L, DbHelperSQLite.Query("select MemoryStep from JFT_Memory where ResId = 2").Rows[0][0]);
        }
    }
}
