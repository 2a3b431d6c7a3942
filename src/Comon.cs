/*
 * Static fields shared by every form for exam settings and answer lists; nothing here sets them,
 * so Program.Start fills the settings and the lists stay null until assigned.
 */
using System.Collections.Generic;

namespace AccessExam
{
    /// <summary>
    /// 考试的公共状态：设置、试卷的作答与标记
    /// </summary>
    public static class Comon
    {
        public static bool Practice;
        public static int iTerminal;
        public static string ExamNumber;
        public static string Volume;
        public static SystemHelpLibrary.Model.JFT_Course CurrentCourse;
        public static bool entryChoice;
        public static List<TiMuInfo> UserAnswer;
        public static List<TiMuInfo> TestAnswer;
        public static List<int> Target;
    }
}
