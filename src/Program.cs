/*
 * Copies app settings into Comon, then shows TipFrm and KaoShiUI; Application.Run ends its loop
 * when the returned TipFrm closes, not when KaoShiUI does.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace AccessExam
{
    public static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Start(ConfigurationManager.AppSettings));
        }

        /// <summary>
        /// 读入设置，打开提醒窗口与考试窗口；返回作为主窗体的提醒窗口
        /// </summary>
        public static TipFrm Start(NameValueCollection settings)
        {
            Comon.ExamNumber = settings["ExamNumber"];
            // bool.Parse and int.Parse throw when a key is missing or malformed, so Practice must
            // be "true" or "false", and Terminal and ExamMinutes must be integers.
            Comon.Practice = bool.Parse(settings["Practice"]);
            Comon.iTerminal = int.Parse(settings["Terminal"]);
            Comon.Volume = settings["Volume"];
            // Only Sign is filled; every other course field keeps its default.
            Comon.CurrentCourse = new SystemHelpLibrary.Model.JFT_Course { Sign = settings["CourseSign"] };

            TipFrm tip = new TipFrm(int.Parse(settings["ExamMinutes"]));
            tip.Show();
            new KaoShiUI().Show();
            return tip;
        }
    }
}
