/*
 * Reads the whole JFT_Match table into a list of models, one per row, in the order the query
 * returns them.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Match
    {
        public List<Model.JFT_Match> Select()
        {
            List<Model.JFT_Match> list = new List<Model.JFT_Match>();
            // A null ExamNumber or MatchExamNumber becomes "", while a null ProblemTypeId makes
            // Convert.ToInt32 throw.
            foreach (DataRow row in DbHelperSQLite.Query("select * from JFT_Match").Rows)
            {
                list.Add(new Model.JFT_Match
                {
                    ExamNumber = row["ExamNumber"].ToString(),
                    ProblemTypeId = Convert.ToInt32(row["ProblemTypeId"]),
                    MatchExamNumber = row["MatchExamNumber"].ToString()
                });
            }
            return list;
        }
    }
}
