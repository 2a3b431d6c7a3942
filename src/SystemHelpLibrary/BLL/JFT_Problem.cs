/*
 * Queries JFT_Problem and hands back raw DataTables; an id with no match gives an empty table,
 * which callers must check before reading Rows[0].
 */
using System.Data;

namespace SystemHelpLibrary.BLL
{
    /// <summary>
    /// 题目
    /// </summary>
    public class JFT_Problem
    {
        public DataTable GetProblemById(string id)
        {
            return DbHelperSQLite.Query("select * from JFT_Problem where ProblemID=@p0", id);
        }

        /// <summary>
        /// 执行调用者给出的查询
        /// </summary>
        public DataTable GetProblem(string sql)
        {
            return DbHelperSQLite.Query(sql);
        }

        /// <summary>
        /// 一道题的小题
        /// </summary>
        public DataTable GetProblemByUpId(string parentId)
        {
            // Sorted by ProblemID, so sub-questions come back in a stable id order.
            return DbHelperSQLite.Query("select * from JFT_Problem where ParentID=@p0 order by ProblemID", parentId);
        }
    }
}
