/*
 * Base for the UI tests. Start disposes any forms still open, deletes test.db and the opener's
 * output, runs optional seed SQL, resets Comon.entryChoice and calls Program.Start with fixed
 * settings, keeping the TipFrm it returns. Other members reach private fields and OnClick by
 * reflection, pump the message loop until a condition holds, capture standard error and read what
 * the opener received. Tests run one at a time because they share open forms, static state and one
 * database file.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccessExam.Tests
{
    /// <summary>
    /// Starts the program through Program.Start on a fresh test.db and reaches its controls and
    /// handlers as a user's click would. xdg-open is replaced by a script that writes down what it
    /// is handed.
    /// </summary>
    public abstract class Exam : IDisposable
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        protected TipFrm Tip;
        protected KaoShiUI Kao { get { return (KaoShiUI)Application.OpenForms["KaoShiUI"]; } }
        protected ChoiceFrm Choice { get { return (ChoiceFrm)Application.OpenForms["ChoiceFrm"]; } }

        static Exam()
        {
            // The script writes its first argument to xdg-open.out next to itself, because $0 is
            // the script's own path.
            File.WriteAllText(Path.Combine(Dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$0.out\"\n");
            // WaitForExit makes sure the script is executable before any test can call it.
            Process.Start("chmod", "+x " + Path.Combine(Dir, "xdg-open")).WaitForExit();
            // Putting the test directory first on PATH means a call to xdg-open finds this script
            // before any other.
            Environment.SetEnvironmentVariable("PATH", Dir + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        protected void Start(bool practice = true, string sql = null, string minutes = "120")
        {
            // Dispose comes first so forms, the keyboard hook and SetTime's listeners from an
            // earlier Start in the same test are gone. test.db is deleted so the next query
            // recreates it from exam.sql.
            Dispose();
            File.Delete(Path.Combine(Dir, "test.db"));
            File.Delete(Path.Combine(Dir, "xdg-open.out"));
            if (sql != null)
            {
                // Seed SQL runs on the freshly created database before Program.Start, so the
                // program loads the seeded rows.
                SystemHelpLibrary.DbHelperSQLite.Execute(sql);
            }
            // entryChoice is static, so a value left by an earlier test would change whether
            // choice questions can be entered again.
            Comon.entryChoice = false;
            // Practice is passed as the text True or False, and ExamMinutes sets TipFrm's clock.
            Tip = Program.Start(new NameValueCollection { { "ExamNumber", "1" }, { "Practice", practice.ToString() },
                { "Terminal", "-1" }, { "Volume", "vol/" }, { "CourseSign", "Access" }, { "ExamMinutes", minutes } });
        }

        public void Dispose()
        {
            // OpenForms is copied to a list first, because disposing a form removes it from the
            // collection being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            JFTUtility.Hook.Instance().UnHook();
            // SetTime's static listeners are nulled so later tests start with no handlers from
            // disposed forms.
            typeof(SetTime).GetField("listeners", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        protected static T Get<T>(object owner, string field)
        {
            // GetField returns null for a wrong name, and this line then throws.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(object owner, string control)
        {
            // Invoking the protected Control.OnClick raises the control's Click handlers directly.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(owner, control), new object[] { EventArgs.Empty });
        }

        protected static HtmlElement Page(object owner, string id)
        {
            // KaoShiUI keeps its browser in webBrowser1 and other forms keep theirs in webBrowser.
            return Get<WebBrowser>(owner, owner is KaoShiUI ? "webBrowser1" : "webBrowser").Document.GetElementById(id);
        }

        protected static string PageHtml(object owner)
        {
            return Get<WebBrowser>(owner, owner is KaoShiUI ? "webBrowser1" : "webBrowser").Document.GetElementsByTagName("html")[0].OuterHtml;
        }

        /// <summary>Runs act on the first visible form of type T once it is shown, a modal one too.</summary>
        protected static void OnShown<T>(Action<T> act, string typeName = null) where T : Form
        {
            // Polls every 20 ms on the UI thread. A modal dialog runs its own message loop, so the
            // timer still ticks while ShowDialog blocks the caller.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name == typeName));
                if (form != null)
                {
                    // The timer is disposed before act, so act runs at most once even if it shows
                    // forms or pumps messages.
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        protected static void Pump(Func<bool> done)
        {
            // Stops once done is true, or after 300 rounds of about 10 ms (roughly three seconds),
            // without failing. The caller's asserts decide the outcome.
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>What the program reports on standard error while act runs.</summary>
        protected static string Errors(Action act)
        {
            TextWriter error = Console.Error;
            StringWriter written = new StringWriter();
            Console.SetError(written);
            try
            {
                act();
            }
            finally
            {
                // finally restores the real writer even when act throws, so later output is not
                // swallowed by this StringWriter.
                Console.SetError(error);
            }
            return written.ToString();
        }

        /// <summary>What the desktop's opener was handed.</summary>
        protected static string Opened()
        {
            string file = Path.Combine(Dir, "xdg-open.out");
            // The opener may run after the click returns, so this waits for non-empty output. Trim
            // drops echo's newline, and if the file never appears ReadAllText throws.
            Pump(() => File.Exists(file) && File.ReadAllText(file).Length > 0);
            return File.ReadAllText(file).Trim();
        }

        /// <summary>The placeholder that a Resources method gives, known by its fill.</summary>
        protected static void AssertImage(Func<Bitmap> expected, Image actual)
        {
            // Only pixel (0, 0) is compared, so two images with the same corner colour count as
            // equal.
            Assert.Equal(expected().GetPixel(0, 0), ((Bitmap)actual).GetPixel(0, 0));
        }
    }
}
