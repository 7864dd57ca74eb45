using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 报表模板各表（SB_BBMB 模板，SB_SBGNGL 功能与模板的关联，及按模板主键存放的样式、格式、公式各表）的只读查询
    /// </summary>
    public class ReportBusinessDAL
    {
        /// <summary>按模板名查询 SB_BBMB 中该模板的各版本</summary>
        public DataTable QueryTemplates(string modeName)
        {
            return Query("select * from SB_BBMB where MODENAME = ?", modeName);
        }

        /// <summary>查询功能（F_GNZJ）启用的各模板</summary>
        public DataTable QueryFunctionTemplates(string gnzj)
        {
            return Query("select B.* from SB_SBGNGL G, SB_BBMB B where G.F_MBZJ = B.ZJ and G.F_GNZJ = ? and G.QYBZ = '1' order by B.ID", gnzj);
        }

        /// <summary>
        /// 按外键查询一张模板子表：SB_MBB、SB_TBODY_STYLE、SB_HEADANDFOOT_STYLE、SB_FORMULA（F_BBMB_ZJ），
        /// SB_MERGECELLS、SB_READNOLYCELL（F_TBODY_ZJ），SB_FORMULACELL（F_FORMULA_ZJ）
        /// </summary>
        public DataTable QueryParts(string table, string keyColumn, string key, string orderBy)
        {
            switch (table + "." + keyColumn)
            {
                case "SB_MBB.F_BBMB_ZJ":
                case "SB_TBODY_STYLE.F_BBMB_ZJ":
                case "SB_HEADANDFOOT_STYLE.F_BBMB_ZJ":
                case "SB_FORMULA.F_BBMB_ZJ":
                case "SB_MERGECELLS.F_TBODY_ZJ":
                case "SB_READNOLYCELL.F_TBODY_ZJ":
                case "SB_FORMULACELL.F_FORMULA_ZJ":
                    break;
                default:
                    throw new ArgumentException(table + "." + keyColumn);
            }
            return Query("select * from " + table + " where " + keyColumn + " = ?" + (string.IsNullOrEmpty(orderBy) ? "" : " order by " + orderBy), key);
        }

        private DataTable Query(string sql, string value)
        {
            using (OleDbConnection conn = new OleDbConnection(Common.GetConnectionString()))
            {
                OleDbCommand command = new OleDbCommand(sql, conn);
                command.Parameters.Add(new OleDbParameter("p1", (object)value ?? DBNull.Value));
                DataTable table = new DataTable();
                new OleDbDataAdapter(command).Fill(table);
                return table;
            }
        }
    }
}
