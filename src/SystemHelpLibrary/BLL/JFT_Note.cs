/*
 * Reads and writes one note text per question in JFT_Note.
 */
using System.Data;

namespace SystemHelpLibrary.BLL
{
    /// <summary>
    /// 学生对题目的笔记
    /// </summary>
    public class JFT_Note
    {
        public string GetContent(string resId)
        {
            DataTable dt = DbHelperSQLite.Query("select Content from JFT_Note where ResId=@p0", resId);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0]["Content"].ToString();
        }

        public void Save(string resId, string content)
        {
            // insert or replace overwrites the row whose unique key matches, so an existing note
            // is replaced when ResId carries that key.
            DbHelperSQLite.Execute("insert or replace into JFT_Note (ResId, Content) values (@p0, @p1)", resId, content);
        }
    }
}
