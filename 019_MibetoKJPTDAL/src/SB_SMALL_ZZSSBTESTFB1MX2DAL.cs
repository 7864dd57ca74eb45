/*
 * Gives create, read, update and delete access to the SB_SMALL_ZZSSBTESTFB1MX2 table, following
 * the same pattern as the other table classes built on BaseDAL. Statements are assembled as text
 * with ? placeholders. Values go in a parallel list of OleDbParameter objects whose order must
 * match the placeholders, since OleDb binds text-command parameters positionally. Queries hand
 * entityMap to ExecuteQuery to produce SB_SMALL_ZZSSBTESTFB1MX2Entity lists and turn an empty
 * result into null. Writes go through ExecuteCompilation. ZJ is the row key for lookup, update and
 * delete, and CZWDBH is the alternative delete key.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 表SB_SMALL_ZZSSBTESTFB1MX2数据接口类
    /// </summary>
    public class SB_SMALL_ZZSSBTESTFB1MX2DAL : BaseDAL
    {
        /// <summary>
        /// Eight identical name pairs, one per column listed in the constructor, passed to each
        /// ExecuteQuery call. The constructor fills it and no method changes it afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_SMALL_ZZSSBTESTFB1MX2DAL()
        {
            // A duplicate key would make Dictionary.Add throw ArgumentException, so each column
            // may appear only once.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BY", "BY");
            entityMap.Add("QBHSSR", "QBHSSR");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("HSXSE", "HSXSE");
            entityMap.Add("BHSXSE", "BHSXSE");
        }

        #region Select
        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTFB1MX2GUID查询SB_SMALL_ZZSSBTESTFB1MX2表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SMALL_ZZSSBTESTFB1MX2Entity QuerySB_SMALL_ZZSSBTESTFB1MX2ByGUID(string queryGUID)
        {
            try
            {
                // The double-quoted identifiers keep their exact case under standard SQL quoting,
                // which also lets the reserved word BY be used as a column.
                string procName = "select * from " + "\"SB_SMALL_ZZSSBTESTFB1MX2\"" + " where \"ZJ\" = ?";
                List<OleDbParameter> inputParams = new List<OleDbParameter>();
                // Only the position of this parameter matters; its name is not referenced by the
                // SQL.
                inputParams.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SMALL_ZZSSBTESTFB1MX2Entity> entities = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX2Entity>(procName, inputParams, System.Data.CommandType.Text, entityMap);
                // If several rows share the ZJ value, the first one ExecuteQuery returns wins; if
                // none match, the method returns null.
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
        /// 查询所有SB_SMALL_ZZSSBTESTFB1MX2数据
        /// </summary>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX2Entity> QuerySB_SMALL_ZZSSBTESTFB1MX2All()
        {
            try
            {
                // No filter and no parameters, so the overload without a parameter list is used.
                string procName = "select * from " + "\"SB_SMALL_ZZSSBTESTFB1MX2\"";
                List<SB_SMALL_ZZSSBTESTFB1MX2Entity> entities = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX2Entity>(procName, System.Data.CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }

                // Returns null for an empty table; callers must test for null rather than for an
                // empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SMALL_ZZSSBTESTFB1MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX2Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX2(SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> inputParams = new List<OleDbParameter>();

                // Starting from where 1=1 means each optional condition can simply append " and
                // ..." without tracking whether it is the first.
                string strSql = "select * from " + "\"SB_SMALL_ZZSSBTESTFB1MX2\"" + " where 1=1";
                if (entity.ZJ != null)
                {
                    strSql += " and \"ZJ\" = ?";
                    inputParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                // CZWDBH and BY are ignored when empty, not only when null, and otherwise match
                // anywhere inside the column value via '%'||?||'%'. Example: CZWDBH = "12" matches
                // stored values such as 12, 312 or 1205.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\" like '%'||?||'%'";
                    inputParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, QBHSSR, BQKCE, HSXSE and BHSXSE each add an exact-equality condition
                // only when non-null.
                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    inputParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    strSql += " and \"BY\" like '%'||?||'%'";
                    inputParams.Add(new OleDbParameter("BY", entity.BY));
                }
                if (entity.QBHSSR != null)
                {
                    strSql += " and \"QBHSSR\" = ?";
                    inputParams.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }
                if (entity.BQKCE != null)
                {
                    strSql += " and \"BQKCE\" = ?";
                    inputParams.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                if (entity.HSXSE != null)
                {
                    strSql += " and \"HSXSE\" = ?";
                    inputParams.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }
                if (entity.BHSXSE != null)
                {
                    strSql += " and \"BHSXSE\" = ?";
                    inputParams.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }

                // Parameters were appended in the same order as the conditions, so the list lines
                // up with the placeholders. Example: ZJ and HSXSE set gives and "ZJ" = ? and
                // "HSXSE" = ? with parameters [ZJ, HSXSE].
                List<SB_SMALL_ZZSSBTESTFB1MX2Entity> entities = ExecuteQuery<SB_SMALL_ZZSSBTESTFB1MX2Entity>(strSql, inputParams, System.Data.CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }

                // Null, not an empty list, signals that nothing matched the filters.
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
        /// 插入SB_SMALL_ZZSSBTESTFB1MX2数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_SMALL_ZZSSBTESTFB1MX2(SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                // The column names and the ? placeholders are produced by two passes with
                // identical tests in identical order. Keeping the passes in step is what pairs
                // each column with its value.
                string strSql = "insert into " + "\"SB_SMALL_ZZSSBTESTFB1MX2\"" + "(";

                if (entity.ZJ != null)
                {
                    strSql += "\"ZJ\",";
                }
                // Empty strings in CZWDBH or BY are omitted from the insert, the same as null.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\",";
                }
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    strSql += "\"BY\",";
                }
                if (entity.QBHSSR != null)
                {
                    strSql += "\"QBHSSR\",";
                }
                if (entity.BQKCE != null)
                {
                    strSql += "\"BQKCE\",";
                }
                if (entity.HSXSE != null)
                {
                    strSql += "\"HSXSE\",";
                }
                if (entity.BHSXSE != null)
                {
                    strSql += "\"BHSXSE\",";
                }
                // Strips the trailing comma from the column list. This relies on at least one
                // field being set; with none set, the character removed is the opening
                // parenthesis.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                List<OleDbParameter> inputParams = new List<OleDbParameter>();

                if (entity.ZJ != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("ZJ", entity.ZJ));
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
                if (!String.IsNullOrEmpty(entity.BY))
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("BY", entity.BY));
                }
                if (entity.QBHSSR != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }
                if (entity.BQKCE != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                if (entity.HSXSE != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }
                if (entity.BHSXSE != null)
                {
                    strSql += "?,";
                    inputParams.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }
                // Strips the last comma and closes the values list. Example: only ZJ, CZWDBH and
                // BQKCE set gives ("ZJ","CZWDBH","BQKCE") values (?,?,?) with three parameters.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // The integer that ExecuteCompilation returns is passed straight back to the
                // caller.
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
        /// 更新SB_SMALL_ZZSSBTESTFB1MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_SMALL_ZZSSBTESTFB1MX2(SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                // Every column except ZJ is always assigned, so fields left null on the entity, or
                // CZWDBH and BY left empty, overwrite the stored values with DBNull. Callers that
                // need to keep a value must load it into the entity first.
                string strSql = "update " + "\"SB_SMALL_ZZSSBTESTFB1MX2\"" + " set ";

                List<OleDbParameter> inputParams = new List<OleDbParameter>();

                // An empty CZWDBH is written as DBNull rather than as an empty string.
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
                if (entity.QBHSSR != null)
                {
                    strSql += "\"QBHSSR\" = ?,";
                    inputParams.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }
                else
                {
                    strSql += "\"QBHSSR\" = ?,";
                    inputParams.Add(new OleDbParameter("QBHSSR", DBNull.Value));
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
                if (entity.HSXSE != null)
                {
                    strSql += "\"HSXSE\" = ?,";
                    inputParams.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }
                else
                {
                    strSql += "\"HSXSE\" = ?,";
                    inputParams.Add(new OleDbParameter("HSXSE", DBNull.Value));
                }
                if (entity.BHSXSE != null)
                {
                    strSql += "\"BHSXSE\" = ?,";
                    inputParams.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }
                else
                {
                    strSql += "\"BHSXSE\" = ?,";
                    inputParams.Add(new OleDbParameter("BHSXSE", DBNull.Value));
                }
                // Seven assignments are always appended, so removing the final character only ever
                // drops a comma.
                strSql = strSql.Substring(0, strSql.Length - 1);

                strSql += " where \"ZJ\" = ?";
                // Added after all the set values because the where placeholder is the last ?. The
                // quoted parameter name does not affect positional binding.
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
        /// 根据SB_SMALL_ZZSSBTESTFB1MX2GUID删除SB_SMALL_ZZSSBTESTFB1MX2数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX2(string deleteGUID)
        {
            try
            {
                // Deletes all rows whose ZJ equals the given value.
                string strSql = "delete from " + "\"SB_SMALL_ZZSSBTESTFB1MX2\"" + " where \"ZJ\" = ?";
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
        /// 根据CZWDBH删除SB_SMALL_ZZSSBTESTFB1MX2数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX2ByCZWDBH(string deleteGUID)
        {
            try
            {
                // Compares CZWDBH for exact equality, not the substring match used when screening.
                // Every row with that CZWDBH is removed.
                string strSql = "delete from " + "\"SB_SMALL_ZZSSBTESTFB1MX2\"" + " where \"CZWDBH\" = ?";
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
