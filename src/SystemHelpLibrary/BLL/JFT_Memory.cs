/*
 * Looks up, adds and updates JFT_Memory rows keyed by ResId. Exists is a full GetModel lookup, and
 * pairing it with Insert, as ProgressFrm does, keeps one row per question.
 */
using System;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    /// <summary>
    /// 错题记忆，按题目区分
    /// </summary>
    public class JFT_Memory
    {
        public Model.JFT_Memory GetModel(string resId)
        {
            // Only the first row is used when several share a ResId; no row gives null.
            DataTable dt = DbHelperSQLite.Query("select * from JFT_Memory where ResId=@p0", resId);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return new Model.JFT_Memory
            {
                ResId = Convert.ToInt32(dt.Rows[0]["ResId"]),
                AddTime = dt.Rows[0]["AddTime"].ToString(),
                MemoryStep = Convert.ToInt32(dt.Rows[0]["MemoryStep"])
            };
        }

        public bool Exists(string resId)
        {
            return GetModel(resId) != null;
        }

        public void update(Model.JFT_Memory model)
        {
            // Arguments follow the @p numbering: ResId binds @p0, the WHERE key, although it comes
            // last in the SQL text.
            DbHelperSQLite.Execute("update JFT_Memory set AddTime=@p1, MemoryStep=@p2 where ResId=@p0", model.ResId, model.AddTime, model.MemoryStep);
        }

        public void Insert(Model.JFT_Memory model)
        {
            DbHelperSQLite.Execute("insert into JFT_Memory (ResId, AddTime, MemoryStep) values (@p0, @p1, @p2)", model.ResId, model.AddTime, model.MemoryStep);
        }
    }
}
