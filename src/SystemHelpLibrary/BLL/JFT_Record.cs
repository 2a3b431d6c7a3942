/*
 * Reads, adds and updates JFT_Record rows, one per question and exam, keyed by ResId together with
 * ExamId. Existence is a full GetModel lookup, so choosing between UpdateModel and InsertModel
 * costs one query first.
 */
using System;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    /// <summary>
    /// 做题记录，按题目与考试区分
    /// </summary>
    public class JFT_Record
    {
        public Model.JFT_Record GetModelByIdAndExamNumber(string resId, string examNumber)
        {
            // Only the first match is read; no match gives null.
            DataTable dt = DbHelperSQLite.Query("select * from JFT_Record where ResId=@p0 and ExamId=@p1", resId, examNumber);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            // Convert.ToBoolean maps a numeric IfRight to true when it is non-zero; a null column
            // makes the Convert calls throw.
            return new Model.JFT_Record
            {
                ResId = Convert.ToInt32(row["ResId"]),
                AddTime = row["AddTime"].ToString(),
                Totals = Convert.ToInt32(row["Totals"]),
                IfRight = Convert.ToBoolean(row["IfRight"]),
                Wrongs = Convert.ToInt32(row["Wrongs"]),
                ExamId = row["ExamId"].ToString()
            };
        }

        public bool ExistsByResidAndExamId(string resId, string examId)
        {
            return GetModelByIdAndExamNumber(resId, examId) != null;
        }

        public void UpdateModel(Model.JFT_Record model)
        {
            // Arguments follow the @p numbering, not their order in the SQL: ResId and ExamId bind
            // @p0 and @p1 in the WHERE clause.
            DbHelperSQLite.Execute("update JFT_Record set AddTime=@p2, Totals=@p3, IfRight=@p4, Wrongs=@p5 where ResId=@p0 and ExamId=@p1",
                model.ResId, model.ExamId, model.AddTime, model.Totals, model.IfRight, model.Wrongs);
        }

        public void InsertModel(Model.JFT_Record model)
        {
            // Adds a row even when one already exists for the pair, and GetModel would then read
            // only the first of them.
            DbHelperSQLite.Execute("insert into JFT_Record (ResId, ExamId, AddTime, Totals, IfRight, Wrongs) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                model.ResId, model.ExamId, model.AddTime, model.Totals, model.IfRight, model.Wrongs);
        }
    }
}
