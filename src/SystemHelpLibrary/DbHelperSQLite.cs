/*
 * Runs SQL against a SQLite file named by the Database app setting, under the program directory.
 * Command opens a new connection on every call and binds the values in order. Query fills a
 * DataTable and Execute returns the affected row count. Each disposes both the command and the
 * connection it got, so no connection outlives one call.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace SystemHelpLibrary
{
    /// <summary>
    /// SQLite 数据库（设置 Database）；文件不存在时按程序目录下的 exam.sql 建库。
    /// 参数依次命名为 @p0、@p1……
    /// </summary>
    internal static class DbHelperSQLite
    {
        private static SqliteCommand Command(string sql, object[] values)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["Database"]);
            // This is checked before Open, because opening a SQLite connection creates a missing
            // file. After Open the file always exists, and the schema script would never run.
            bool isNew = !File.Exists(file);
            SqliteConnection conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            if (isNew)
            {
                using (SqliteCommand create = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exam.sql")), conn))
                {
                    create.ExecuteNonQuery();
                }
            }
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            // The second using closes the connection that Command opened. Disposing the command by
            // itself does not close its connection.
            using (SqliteCommand cmd = Command(sql, values))
            using (cmd.Connection)
            {
                new SqliteDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqliteCommand cmd = Command(sql, values))
            using (cmd.Connection)
            {
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
