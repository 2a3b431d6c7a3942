/*
 * Thin wrappers for deleting, creating and opening folders; opening goes through Common.Shell.
 */
using System.IO;

namespace JFTUtility
{
    /// <summary>
    /// 文件夹操作
    /// </summary>
    public static class FileManage
    {
        public static void DirectoryDeleted(string path)
        {
            if (Directory.Exists(path))
            {
                // true removes everything inside as well; a missing folder is skipped without
                // error.
                Directory.Delete(path, true);
            }
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static void openFolder(string path)
        {
            Common.Shell(path);
        }
    }
}
