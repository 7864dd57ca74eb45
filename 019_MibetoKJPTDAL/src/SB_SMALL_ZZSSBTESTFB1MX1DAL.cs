/*
 * Reads and writes rows of the SB_SMALL_ZZSSBTESTFB1MX1 table through the inherited ExecuteQuery
 * and ExecuteCompilation helpers. Each statement is built as SQL text with positional ?
 * placeholders. Every method adds its OleDbParameter objects in the same order as the placeholders
 * it appends, because OleDb text commands bind parameters by position, not by name. Reads pass the
 * shared entityMap and return null rather than an empty list when no row matches. Insert and
 * screen use only the fields that are set; update writes every non-key field and selects the row
 * by ZJ; the two deletes match ZJ or CZWDBH exactly.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 表SB_SMALL_ZZSSBTESTFB1MX1数据接口类
    /// </summary>
    public class SB_SMALL_ZZSSBTESTFB1MX1DAL : BaseDAL
    {
        /// <summary>
        /// Name pairs handed to every ExecuteQuery call in this class; each of the eight entries
        /// maps a column name to the identical name. It is filled once per instance in the
        /// constructor and only read afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_SMALL_ZZSSBTESTFB1MX1DAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // here makes construction of the class fail.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
        }

        #region Select
        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTFB1MX1GUID查询SB_SMALL_ZZSSBTESTFB1MX1表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SMALL_ZZSSBTESTFB1MX1Entity QuerySB_SMALL_ZZSSBTESTFB1MX1ByGUID(string queryGUID)
        {
            try
            {
                // Identifiers are wrapped in double quotes, which in standard SQL keeps their
                // exact case and lets a reserved word such as BY serve as a column name. ZJ is the
                // lookup column here, in update and in the first delete.
                string procName = "select * from " + "\"SB_SMALL_ZZSSBTESTFB1MX1\"" + " where \"ZJ\" = ?";
                List<OleDbParameter> inputParams = new List<OleDbParameter>();
                // The parameter name is never matched against the SQL text; this single value
                // fills the single ? by position.
                inputParams.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SMALL_ZZSSBTESTFB1MX1Entity> entities = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX1Entity>(procName, inputParams, System.Data.CommandType.Text, entityMap);
                // Only the first matching row is returned and any further rows with the same ZJ
                // are ignored; a miss falls through to null.
                if (entities.Count > 0)
                {
                    return entities[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有SB_SMALL_ZZSSBTESTFB1MX1数据
        /// </summary>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX1Entity> QuerySB_SMALL_ZZSSBTESTFB1MX1All()
        {
            try
            {
                string procName = "select * from " + "\"SB_SMALL_ZZSSBTESTFB1MX1\"";
                // This ExecuteQuery overload takes no parameter list, since the statement has no
                // placeholders.
                List<SB_SMALL_ZZSSBTESTFB1MX1Entity> entities = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX1Entity>(procName, System.Data.CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }

                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SMALL_ZZSSBTESTFB1MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX1Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX1(SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> inputParams = new List<OleDbParameter>();

                // The constant 1=1 condition lets every optional filter below start with " and",
                // whatever combination of fields is set. With no field set, the query returns the
                // whole table, or null if the table is empty.
                string strSql = "select * from " + "\"SB_SMALL_ZZSSBTESTFB1MX1\"" + " where 1=1";
                // Non-string fields filter by exact equality whenever they are non-null.
                if (entity.ZJ != null)
                {
                    strSql += " and \"ZJ\" = ?";
                    inputParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.QCYE != null)
                {
                    strSql += " and \"QCYE\" = ?";
                    inputParams.Add(new OleDbParameter("QCYE", entity.QCYE));
                }
                if (entity.BQFSE != null)
                {
                    strSql += " and \"BQFSE\" = ?";
                    inputParams.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }
                if (entity.BQKCE != null)
                {
                    strSql += " and \"BQKCE\" = ?";
                    inputParams.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                if (entity.QMYE != null)
                {
                    strSql += " and \"QMYE\" = ?";
                    inputParams.Add(new OleDbParameter("QMYE", entity.QMYE));
                }
                // BY and CZWDBH are skipped when empty as well as when null, and they match as
                // substrings: the value is joined between % wildcards with the SQL || operator.
                // Example: BY = "x" and CZWDBH = "7" with everything else null gives where 1=1 and
                // "BY" like '%'||?||'%' and "CZWDBH" like '%'||?||'%', with parameters [x, 7] in
                // that order.
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    strSql += " and \"BY\" like '%'||?||'%'";
                    inputParams.Add(new OleDbParameter("BY", entity.BY));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\" like '%'||?||'%'";
                    inputParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    inputParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                List<SB_SMALL_ZZSSBTESTFB1MX1Entity> entities = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX1Entity>(strSql, inputParams, System.Data.CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }

                // As with the other reads, no match gives null.
                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// 插入SB_SMALL_ZZSSBTESTFB1MX1数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_SMALL_ZZSSBTESTFB1MX1(SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order. That way the nth column name lines up with the nth
                // ? and the nth parameter; changing a test in only one pass would misalign them.
                string strSql = "insert into " + "\"SB_SMALL_ZZSSBTESTFB1MX1\"" + "(";

                if (entity.ZJ != null)
                {
                    strSql += "\"ZJ\",";
                }
                if (entity.QCYE != null)
                {
                    strSql += "\"QCYE\",";
                }
                if (entity.BQFSE != null)
                {
                    strSql += "\"BQFSE\",";
                }
                if (entity.BQKCE != null)
                {
                    strSql += "\"BQKCE\",";
                }
                if (entity.QMYE != null)
                {
                    strSql += "\"QMYE\",";
                }
                // An empty BY or CZWDBH string is left out of the insert entirely, exactly as a
                // null would be.
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    strSql += "\"BY\",";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\",";
                }
                // Drops the comma after the last column name. This assumes at least one field was
                // set; if none was, it removes the opening parenthesis instead.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                List<OleDbParameter> inputParams = new List<OleDbParameter>();

                if (entity.ZJ != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.QCYE != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("QCYE", entity.QCYE));
                }
                if (entity.BQFSE != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }
                if (entity.BQKCE != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                if (entity.QMYE != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("QMYE", entity.QMYE));
                }
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("BY", entity.BY));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                // Drops the comma after the last ?, then closes the values list. Example: with
                // only ZJ and QMYE set, the text becomes insert into
                // "SB_SMALL_ZZSSBTESTFB1MX1"("ZJ","QMYE") values (?,?) with two parameters.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns whatever integer ExecuteCompilation produces for the statement.
                return ExecuteCompilation(strSql, inputParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新SB_SMALL_ZZSSBTESTFB1MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_SMALL_ZZSSBTESTFB1MX1(SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is assigned. A null field, or an empty BY or
                // CZWDBH string, is written as DBNull, so the update clears any value the entity
                // does not carry. ZJ is never assigned here and only selects the row.
                string strSql = "update " + "\"SB_SMALL_ZZSSBTESTFB1MX1\"" + " set ";

                List<OleDbParameter> inputParams = new List<OleDbParameter>();

                if (entity.QCYE != null)
                {
                    strSql += "\"QCYE\" = ?,";
                    inputParams.Add(new OleDbParameter("QCYE", entity.QCYE));
                }
                else
                {
                    strSql += "\"QCYE\" = ?,";
                    inputParams.Add(new OleDbParameter("QCYE", DBNull.Value));
                }
                if (entity.BQFSE != null)
                {
                    strSql += "\"BQFSE\" = ?,";
                    inputParams.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }
                else
                {
                    strSql += "\"BQFSE\" = ?,";
                    inputParams.Add(new OleDbParameter("BQFSE", DBNull.Value));
                }
                if (entity.BQKCE != null)
                {
                    strSql += "\"BQKCE\" = ?,";
                    inputParams.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                else
                {
                    strSql += "\"BQKCE\" = ?,";
                    inputParams.Add(new OleDbParameter("BQKCE", DBNull.Value));
                }
                if (entity.QMYE != null)
                {
                    strSql += "\"QMYE\" = ?,";
                    inputParams.Add(new OleDbParameter("QMYE", entity.QMYE));
                }
                else
                {
                    strSql += "\"QMYE\" = ?,";
                    inputParams.Add(new OleDbParameter("QMYE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    strSql += "\"BY\" = ?,";
                    inputParams.Add(new OleDbParameter("BY", entity.BY));
                }
                else
                {
                    strSql += "\"BY\" = ?,";
                    inputParams.Add(new OleDbParameter("BY", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    inputParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "\"CZWDBH\" = ?,";
                    inputParams.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    inputParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "\"CZWDXH\" = ?,";
                    inputParams.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                // Removes the comma after the last assignment. Seven assignments are always
                // present, so this trim never reaches the set keyword.
                strSql = strSql.Substring(0, strSql.Length - 1);

                strSql += " where \"ZJ\" = ?";
                // The key parameter goes last because its ? is the last placeholder in the
                // statement. Its quoted name plays no part in binding.
                inputParams.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(strSql, inputParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTFB1MX1GUID删除SB_SMALL_ZZSSBTESTFB1MX1数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX1(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the argument.
                string strSql = "delete from " + "\"SB_SMALL_ZZSSBTESTFB1MX1\"" + " where \"ZJ\" = ?";
                List<OleDbParameter> inputParams = new List<OleDbParameter>();
                inputParams.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, inputParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除SB_SMALL_ZZSSBTESTFB1MX1数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX1ByCZWDBH(string deleteGUID)
        {
            try
            {
                // Matches CZWDBH by exact equality, unlike the substring match in the screen
                // query. It removes every matching row, which may be more than one.
                string strSql = "delete from " + "\"SB_SMALL_ZZSSBTESTFB1MX1\"" + " where \"CZWDBH\" = ?";
                List<OleDbParameter> inputParams = new List<OleDbParameter>();
                inputParams.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, inputParams, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
