/*
 * Reads and writes rows of the SB_JRQYCWBB_ZQL_ZCFZB table through OleDb, with one entity per row.
 * Each method builds SQL text with positional ? placeholders and hands it, with a parameter list
 * in matching order, to ExecuteQuery or ExecuteCompilation inherited from BaseDAL. The constructor
 * fills entityMap, which every read passes along so query columns can be paired with entity
 * properties. Reads fetch one row by the ZJ key, the whole table, or rows filtered on whichever
 * fields are set. Writes insert only the set fields, overwrite every non-key field of the row
 * matched by ZJ, or delete by ZJ or by CZWDBH. Reads return null rather than an empty list when no
 * row comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 金融企业 资产负债表 数据操作类
    /// </summary>
    public class SB_JRQYCWBB_ZQL_ZCFZBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property pairs given to ExecuteQuery on each read. Every key here is its own
        /// value, so each column is paired with the property of the same name. The map is filled
        /// only in the constructor and not changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 初始化一个数据操作对象 并注入字段映射关系
        /// </summary>
        public SB_JRQYCWBB_ZQL_ZCFZBDAL()
        {
            // Eleven pairs, one per column the statements below use. Dictionary.Add throws
            // ArgumentException on a repeated key, so adding a column twice makes construction
            // fail.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("NCYE2", "NCYE2");
        }

        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID, or null when none matches. If several
        /// rows share the key, only the first one ExecuteQuery returns is kept.
        /// </summary>
        public SB_JRQYCWBB_ZQL_ZCFZBEntity QuerySB_JRQYCWBB_ZQL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                string execSql = "select * from \"SB_JRQYCWBB_ZQL_ZCFZB\" where \"ZJ\" = ?";
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                // OleDb binds ? placeholders by position, not by name, so the name QueryGUID
                // carries no meaning; the single value fills the single ?.
                parasList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_ZQL_ZCFZBEntity> execResult = ExecuteQuery<SB_JRQYCWBB_ZQL_ZCFZBEntity>(execSql, parasList, System.Data.CommandType.Text, entityMap);
                if (execResult.Count > 0)
                {
                    return execResult[0];
                }
                else
                {
                    // A key that is not found gives null, not an exception, so callers must test
                    // the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row of the table, with no filter or ordering. An empty table gives null,
        /// not an empty list, so callers must check for null before counting or iterating.
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_ZCFZBEntity> QuerySB_JRQYCWBB_ZQL_ZCFZBAll()
        {
            try
            {
                string execSql = "select * from \"SB_JRQYCWBB_ZQL_ZCFZB\"";
                List<SB_JRQYCWBB_ZQL_ZCFZBEntity> execResult = ExecuteQuery<SB_JRQYCWBB_ZQL_ZCFZBEntity>(execSql, System.Data.CommandType.Text, entityMap);
                if (execResult.Count > 0)
                {
                    return execResult;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filtered query from whichever fields of entity are set and returns the matching
        /// rows ordered by CZWDXH, or null when nothing matches. Text fields count as set when they
        /// are neither null nor empty; the other fields count as set when they hold a value. Unset
        /// fields add no condition, so an entity with nothing set returns every row. entity itself
        /// must not be null, since its fields are read directly.
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_ZCFZBEntity> ScreenSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                // where 1=1 is always true and lets each later condition begin with " and",
                // whichever fields happen to be set first.
                string execSql = "select * from \"SB_JRQYCWBB_ZQL_ZCFZB\" where 1=1";

                // Each condition appends its ? and its parameter in the same step. This keeps
                // placeholder order and list order aligned, which OleDb's positional binding
                // depends on.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    execSql += " and \"ZJ\" = ?";
                    parasList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += " and \"CZWDBH\"  = ?";
                    parasList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    execSql += " and \"CZWDXH\" = ?";
                    parasList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // Code and name fields match as substrings: the SQL || operator wraps the
                    // value in % wildcards, so a BBXMBM1 of "12" matches stored codes such as
                    // "0120" or "12". All other fields need an exact match.
                    execSql += " and \"BBXMBM1\" like '%'||?||'%'";
                    parasList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    execSql += " and \"BBXMMC1\" like '%'||?||'%'";
                    parasList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                // An amount filters only when HasValue is true. A value of 0 still counts as set
                // and matches only rows holding exactly 0.
                if (entity.QMYE1.HasValue)
                {
                    execSql += " and \"QMYE1\" = ?";
                    parasList.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                if (entity.NCYE1.HasValue)
                {
                    execSql += " and \"NCYE1\" = ?";
                    parasList.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    execSql += " and \"BBXMBM2\" like '%'||?||'%'";
                    parasList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    execSql += " and \"BBXMMC2\" like '%'||?||'%'";
                    parasList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                if (entity.QMYE2.HasValue)
                {
                    execSql += " and \"QMYE2\" = ?";
                    parasList.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                if (entity.NCYE2.HasValue)
                {
                    execSql += " and \"NCYE2\" = ?";
                    parasList.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                // Ordering is added after all conditions. Example: with only CZWDBH "A" and
                // BBXMMC1 "x" set, the text becomes ... where 1=1 and "CZWDBH"  = ? and "BBXMMC1"
                // like '%'||?||'%' order by CZWDXH, with parameters A then x.
                execSql+=" order by CZWDXH";
                List<SB_JRQYCWBB_ZQL_ZCFZBEntity> execResult = ExecuteQuery<SB_JRQYCWBB_ZQL_ZCFZBEntity>(execSql, parasList, System.Data.CommandType.Text, entityMap);
                if (execResult.Count > 0)
                {
                    return execResult;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row holding only the set fields and leaves the other columns to the
        /// database; it returns the int from ExecuteCompilation. The column list and the values
        /// list are built in two passes that test the same conditions in the same order. Changing
        /// one pass without the other would pair values with the wrong columns or leave the counts
        /// unequal.
        /// </summary>
        public int InsertSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                String execSql = "insert into \"SB_JRQYCWBB_ZQL_ZCFZB\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    execSql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    execSql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    execSql += "\"BBXMBM1\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    execSql += "\"BBXMMC1\",";
                }
                if (entity.QMYE1 != null)
                {
                    execSql += "\"QMYE1\",";
                }
                if (entity.NCYE1 != null)
                {
                    execSql += "\"NCYE1\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    execSql += "\"BBXMBM2\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    execSql += "\"BBXMMC2\",";
                }
                if (entity.QMYE2 != null)
                {
                    execSql += "\"QMYE2\",";
                }
                if (entity.NCYE2 != null)
                {
                    execSql += "\"NCYE2\",";
                }
                // Drops the comma after the last column name. Example: with ZJ "k1" and QMYE1 5
                // set, the list ends "ZJ","QMYE1", and this trims it to "ZJ","QMYE1" before )
                // values ( is appended.
                execSql = execSql.Substring(0, execSql.Length - 1);
                execSql += ") values (";
                // Parameters are gathered only in the second pass, one for each ?, in column
                // order.
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.QMYE1 != null)
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                if (entity.NCYE1 != null)
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                if (entity.QMYE2 != null)
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                if (entity.NCYE2 != null)
                {
                    execSql += "?,";
                    parasList.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                // Applies the same trim to the placeholders, so the example finishes as ... values
                // (?,?) with parameters k1 then 5.
                execSql = execSql.Substring(0, execSql.Length - 1);
                execSql += ")";
                return ExecuteCompilation(execSql, parasList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every field except ZJ on the row whose ZJ matches entity.ZJ, and returns the
        /// int from ExecuteCompilation. Unlike the insert, unset fields are not skipped: an empty
        /// or null field writes DBNull and clears that column. Callers must therefore pass a fully
        /// populated entity to keep the existing values.
        /// </summary>
        public int UpdateSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                String execSql = "update \"SB_JRQYCWBB_ZQL_ZCFZB\" set ";
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += "\"CZWDBH\" = ?,";
                    parasList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    execSql += "\"CZWDBH\" = ?,";
                    // DBNull.Value is ADO.NET's representation of a database NULL, so the column
                    // is set to NULL.
                    parasList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    execSql += "\"CZWDXH\" = ?,";
                    parasList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    execSql += "\"CZWDXH\" = ?,";
                    parasList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    execSql += "\"BBXMBM1\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    execSql += "\"BBXMBM1\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    execSql += "\"BBXMMC1\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    execSql += "\"BBXMMC1\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (entity.QMYE1 != null)
                {
                    execSql += "\"QMYE1\" = ?,";
                    parasList.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                else
                {
                    execSql += "\"QMYE1\" = ?,";
                    parasList.Add(new OleDbParameter("QMYE1", DBNull.Value));
                }
                if (entity.NCYE1 != null)
                {
                    execSql += "\"NCYE1\" = ?,";
                    parasList.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                else
                {
                    execSql += "\"NCYE1\" = ?,";
                    parasList.Add(new OleDbParameter("NCYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    execSql += "\"BBXMBM2\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    execSql += "\"BBXMBM2\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMBM2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    execSql += "\"BBXMMC2\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    execSql += "\"BBXMMC2\" = ?,";
                    parasList.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                }
                if (entity.QMYE2 != null)
                {
                    execSql += "\"QMYE2\" = ?,";
                    parasList.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                else
                {
                    execSql += "\"QMYE2\" = ?,";
                    parasList.Add(new OleDbParameter("QMYE2", DBNull.Value));
                }
                if (entity.NCYE2 != null)
                {
                    execSql += "\"NCYE2\" = ?,";
                    parasList.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                else
                {
                    execSql += "\"NCYE2\" = ?,";
                    parasList.Add(new OleDbParameter("NCYE2", DBNull.Value));
                }
                // Removes the comma after the last assignment. All ten assignments are always
                // appended, so there is always a comma to remove.
                execSql = execSql.Substring(0, execSql.Length - 1);
                execSql += " where \"ZJ\" = ?";
                // The key parameter goes last because the where clause's ? comes after all the set
                // placeholders. Its quoted name has no effect under positional binding.
                parasList.Add(new OleDbParameter(("\"ZJ\""), entity.ZJ));
                return ExecuteCompilation(execSql, parasList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the row or rows whose ZJ equals deleteGUID and returns the int from
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteSB_JRQYCWBB_ZQL_ZCFZB(string deleteGUID)
        {
            try
            {
                string execSql = "delete from \"SB_JRQYCWBB_ZQL_ZCFZB\" where \"ZJ\" = ?";
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                parasList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(execSql, parasList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row that shares the given CZWDBH, which can be many rows, unlike the
        /// delete by ZJ.
        /// </summary>
        public int DeleteSB_JRQYCWBB_ZQL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                string execSql = "delete from SB_JRQYCWBB_ZQL_ZCFZB where CZWDBH = ?";
                List<OleDbParameter> parasList = new List<OleDbParameter>();
                parasList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(execSql, parasList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
