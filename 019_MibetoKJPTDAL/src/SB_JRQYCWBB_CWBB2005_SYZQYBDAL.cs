/*
 * Reads and writes rows of the SB_JRQYCWBB_CWBB2005_SYZQYB table through the inherited
 * ExecuteQuery and ExecuteCompilation, using the column map built in the constructor to turn
 * result rows into SB_JRQYCWBB_CWBB2005_SYZQYBEntity objects. Every method builds a SQL string
 * with positional ? placeholders alongside an OleDbParameter list, and the list order must match
 * the placeholder order. Query methods return null rather than an empty list when nothing matches,
 * and write methods return the affected row count. Screen and insert leave out empty fields, while
 * update writes every column and turns empty fields into DBNull. Single rows are found, updated
 * and deleted by ZJ, and groups of rows are deleted by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;

using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 金融企业财务报表
    /// 数据层:SB_JRQYCWBB_CWBB2005_SYZQYB
    /// </summary>
    public class SB_JRQYCWBB_CWBB2005_SYZQYBDAL : BaseDAL
    {
        /// <summary>
        /// Column map passed to every ExecuteQuery call in this class; it is only filled in the
        /// constructor and then read.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the seven columns; each key equals its value, so names pass through
        /// ExecuteQuery unchanged.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYZQYBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XMMC", "XMMC");
            entityMap.Add("HC", "HC");
            entityMap.Add("BNS", "BNS");
            entityMap.Add("SNS", "SNS");
        }

        /// <summary>
        /// 根据GUID查询SB_JRQYCWBB_CWBB2005_SYZQYB
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns>SB_JRQYCWBB_CWBB2005_SYZQYB对象</returns>
        public SB_JRQYCWBB_CWBB2005_SYZQYBEntity QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(String queryGUID)
        {
            try
            {
                // Table and column names are double-quoted here, so they are matched exactly as
                // written; the single ? is bound to queryGUID.
                String sqlText = "select * from \"SB_JRQYCWBB_CWBB2005_SYZQYB\" where \"ZJ\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_CWBB2005_SYZQYBEntity>
                                                    (sqlText, parameters, CommandType.Text, entityMap);
                // If several rows share the ZJ, only the first row the query returns is used; with
                // no match the method returns null rather than throwing.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception Error)
            {
                // Any error from building or running the query goes on to the caller; nothing is
                // logged or swallowed here.
                throw Error;
            }
        }

        /// <summary>
        /// 查询所有SB_JRQYCWBB_CWBB2005_SYZQYB数据
        /// </summary>
        /// <returns>SB_JRQYCWBB_CWBB2005_SYZQYB列表</returns>
        public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll()
        {
            try
            {
                String sqlText = "select * from \"SB_JRQYCWBB_CWBB2005_SYZQYB\"";

                // Uses the ExecuteQuery overload without parameters, since this statement has no
                // placeholders.
                List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_CWBB2005_SYZQYBEntity>
                                                    (sqlText, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 根据输入项筛选SB_JRQYCWBB_CWBB2005_SYZQYB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>SB_JRQYCWBB_CWBB2005_SYZQYB列表</returns>
        public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The "where 1=1" start lets each optional filter below begin with " and",
                // whichever combination of fields is set.
                String sqlText = "select * from \"SB_JRQYCWBB_CWBB2005_SYZQYB\" where 1=1";

                // Each set field adds one condition and one parameter in the same step, which
                // keeps each ? aligned with its parameter; empty strings and nulls add no filter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = sqlText + " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText = sqlText + " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }


                // CZWDXH, BNS and SNS are only tested for null, so a value of zero still becomes a
                // filter.
                if (entity.CZWDXH != null)
                {
                    sqlText = sqlText + " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!String.IsNullOrEmpty(entity.XMMC))
                {
                    // Substring match: '%'||?||'%' wraps the bound value in wildcards, so XMMC
                    // "abc" matches "xabcx". A % or _ inside the value still acts as a wildcard.
                    sqlText = sqlText + " and \"XMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("XMMC", entity.XMMC));
                }

                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlText = sqlText + " and \"HC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }

                if (entity.BNS != null)
                {
                    sqlText = sqlText + " and \"BNS\" = ?";
                    parameters.Add(new OleDbParameter("BNS", entity.BNS));
                }

                if (entity.SNS != null)
                {
                    sqlText = sqlText + " and \"SNS\" = ?";
                    parameters.Add(new OleDbParameter("SNS", entity.SNS));
                }

                // The sort is appended after all conditions because ORDER BY has to follow the
                // WHERE clause; rows come back ordered by CZWDXH.
                sqlText = sqlText + " order by CZWDXH";

                List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_CWBB2005_SYZQYBEntity>
                                                        (sqlText, parameters, CommandType.Text, entityMap);
                // When no row passes the filters, the method returns null instead of an empty
                // list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 插入SB_JRQYCWBB_CWBB2005_SYZQYB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>受影响行数</returns>
        public Int32 InsertSB_JRQYCWBB_CWBB2005_SYZQYB(SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes using the same seven
                // tests in the same order; changing one pass without the other puts values into
                // the wrong columns.
                string sqlText = "insert into \"SB_JRQYCWBB_CWBB2005_SYZQYB\"(";

                // Empty or null fields are left out of the statement entirely, so the table
                // decides what those columns hold.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "\"CZWDBH\",";
                }

                if (entity.CZWDXH != null)
                {
                    sqlText += "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.XMMC))
                {
                    sqlText += "\"XMMC\",";
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlText += "\"HC\",";
                }

                if (entity.BNS != null)
                {
                    sqlText += "\"BNS\",";
                }

                if (entity.SNS != null)
                {
                    sqlText += "\"SNS\",";
                }

                // Cuts the trailing comma left by the last included column. Example: with only ZJ
                // and XMMC set, the text so far is insert into "…"("ZJ","XMMC" and becomes
                // ("ZJ","XMMC") values ( after this step.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ") values (";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.XMMC))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("XMMC", entity.XMMC));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }

                if (entity.BNS != null)
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("BNS", entity.BNS));
                }

                if (entity.SNS != null)
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("SNS", entity.SNS));
                }

                // Same trim for the placeholder list, giving values (?,?) in the two-field
                // example.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ")";

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 更新SB_JRQYCWBB_CWBB2005_SYZQYB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>受影响行数</returns>
        public Int32 UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written, and empty strings and
                // nulls become DBNull.Value. For example, an entity with only ZJ and XMMC set
                // clears CZWDBH, CZWDXH, HC, BNS and SNS in the stored row.
                string sqlText = "update \"SB_JRQYCWBB_CWBB2005_SYZQYB\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    sqlText += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlText += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XMMC))
                {
                    sqlText += "\"XMMC\" = ?,";
                    parameters.Add(new OleDbParameter("XMMC", entity.XMMC));
                }
                else
                {
                    sqlText += "\"XMMC\" = ?,";
                    parameters.Add(new OleDbParameter("XMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlText += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    sqlText += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", DBNull.Value));
                }

                if (entity.BNS != null)
                {
                    sqlText += "\"BNS\" = ?,";
                    parameters.Add(new OleDbParameter("BNS", entity.BNS));
                }
                else
                {
                    sqlText += "\"BNS\" = ?,";
                    parameters.Add(new OleDbParameter("BNS", DBNull.Value));
                }

                if (entity.SNS != null)
                {
                    sqlText += "\"SNS\" = ?,";
                    parameters.Add(new OleDbParameter("SNS", entity.SNS));
                }
                else
                {
                    sqlText += "\"SNS\" = ?,";
                    parameters.Add(new OleDbParameter("SNS", DBNull.Value));
                }

                // Drops the last comma of the set list before the key condition is appended.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += " where \"ZJ\" = ?";
                // ZJ is bound last to match the final ? in the where clause, and it never appears
                // in the set list, so the key is not changed. Binding follows list order, not the
                // parameter's name.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 根据GUID删除SB_JRQYCWBB_CWBB2005_SYZQYB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>受影响行数</returns>
        public Int32 DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(String deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals deleteGUID; the result is 0 when no row matches.
                string sqlText = "delete from \"SB_JRQYCWBB_CWBB2005_SYZQYB\" where \"ZJ\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除SB_JRQYCWBB_CWBB2005_SYZQYB
        /// </summary>
        /// <param name="CZWDBH">所属文档编号</param>
        /// <returns>受影响行数</returns>
        public Int32 DeleteSB_JRQYCWBB_CWBB2005_SYZQYBByCZWDBH(String CZWDBH)
        {
            try
            {
                // Removes every row carrying this CZWDBH, so the returned count can be more than
                // one.
                string sqlText = "delete from \"SB_JRQYCWBB_CWBB2005_SYZQYB\" where \"CZWDBH\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }
    }
}
