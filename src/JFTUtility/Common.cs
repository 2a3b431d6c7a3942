/*
 * Launches outside programs for an address or folder, picking the launcher by platform or from a
 * fixed executable path, and resolves course folders under the program directory; nothing is kept
 * between calls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace JFTUtility
{
    public static class Common
    {
        /// <summary>
        /// 用桌面的默认程序打开地址或文件夹；Windows 以外交给 xdg-open
        /// </summary>
        public static void Shell(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(url);
            }
            else
            {
                // The quotes keep an address or path with spaces as a single argument, and
                // UseShellExecute false starts xdg-open itself as the process.
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            }
        }

        /// <summary>
        /// 用 Internet Explorer 打开地址；没有 Internet Explorer 时抛出异常
        /// </summary>
        public static void RunIE(string url)
        {
            // In a 32-bit process on 64-bit Windows, ProgramFiles resolves to the x86 Program
            // Files folder.
            string ie = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Internet Explorer", "iexplore.exe");
            Process.Start(new ProcessStartInfo(ie, url) { UseShellExecute = false });
        }

        /// <summary>
        /// 课程标识对应的程序文件夹（在程序目录下），没有时为空
        /// </summary>
        public static string Run(string sign)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sign);
            // An empty string, not null, means no folder; an absolute sign replaces the base
            // directory, because Path.Combine keeps only the rooted part.
            return Directory.Exists(path) ? path : "";
        }

        [DllImport("shell32.dll")]
        public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
    }
}
