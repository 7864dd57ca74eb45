/*
 * Loads, filters, inserts, updates and deletes rows of the SB_JRQYCWBB_ZQL_LRB table as
 * SB_JRQYCWBB_ZQL_LRBEntity objects over OleDb. Every statement uses positional ? placeholders,
 * and the matching OleDbParameter list is filled in the order the placeholders appear, since OleDb
 * ignores parameter names. Reads pass the shared entityMap to the inherited ExecuteQuery, while
 * writes go to the inherited ExecuteCompilation and return its result. The filter method does more
 * than plain equality: code and name fields match as substrings, and results are sorted by CZWDXH.
 * An empty result is reported as null, never as an empty list.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 利润表 
    /// </summary>
    public class SB_JRQYCWBB_ZQL_LRBDAL : BaseDAL
    {
        /// <summary>
        /// Pairs of column name and property name, set up in the constructor and handed to each
        /// ExecuteQuery call below; keys and values are identical.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 实体与实体类字段 映射
        /// </summary>
        public SB_JRQYCWBB_ZQL_LRBDAL()
        {
            // Each entry is added with Dictionary.Add, so repeating a key throws when the DAL is
            // constructed.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("SNJE", "SNJE");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BQJE1", "BQJE1");
            entityMap.Add("SNJE1", "SNJE1");
        }

        #region 查询

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">Guid</param>
        /// <returns>SB_JRQYCWBB_ZQL_LRBEntity对象</returns>
        public SB_JRQYCWBB_ZQL_LRBEntity QuerySB_JRQYCWBB_ZQL_LRBByGUID(string queryGUID)
        {
            try
            {
                // Selects by the key column, and queryGUID fills the one ? placeholder.
                const string SQL_QUERY = @"select * from ""SB_JRQYCWBB_ZQL_LRB"" where ""ZJ"" = ?";
                List<OleDbParameter> parammeters = new List<OleDbParameter>();
                parammeters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_ZQL_LRBEntity> entities = ExecuteQuery<SB_JRQYCWBB_ZQL_LRBEntity>(SQL_QUERY, parammeters, CommandType.Text, this.entityMap);
                // Only entities[0] is returned even if several rows share the key, and no row
                // gives null.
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
        /// 查询全部数据
        /// </summary> 
        /// <returns>SB_JRQYCWBB_ZQL_LRBEntity对象集合</returns>
        public List<SB_JRQYCWBB_ZQL_LRBEntity> QuerySB_JRQYCWBB_ZQL_LRBAll()
        {
            try
            {
                // Loads the full table with no parameters.
                const string SQL_QUERY = @"select * from ""SB_JRQYCWBB_ZQL_LRB""";
                List<SB_JRQYCWBB_ZQL_LRBEntity> entities = ExecuteQuery<SB_JRQYCWBB_ZQL_LRBEntity>(SQL_QUERY, CommandType.Text, this.entityMap);
                // A table with no rows gives null, so callers cannot rely on an empty list.
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询方法 
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_ZQL_LRBEntity对象</param>
        /// <returns>SB_JRQYCWBB_ZQL_LRBEntity对象集合</returns>
        public List<SB_JRQYCWBB_ZQL_LRBEntity> ScreenSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition below start with " and "
                // whether or not another condition came before it.
                const string SQL_QUERY = @"select * from ""SB_JRQYCWBB_ZQL_LRB"" where 1=1";
                string strSql = SQL_QUERY;

                // String fields count as set only when non-null and non-empty, so "" adds no
                // filter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // CZWDXH, BQJE, SNJE, BQJE1 and SNJE1 are compared with null only, so any assigned
                // value is matched exactly with =.
                if (((entity.CZWDXH) != null))
                {
                    strSql = strSql + " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                // Code and name filters use LIKE with the value wrapped as '%'||?||'%', joined by
                // the SQL || concatenation operator, so the value can match anywhere in the
                // column. For example, BBXMBM "12" matches "0123" and "120". A % or _ inside the
                // value also acts as a LIKE wildcard.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + " and \"BBXMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (((entity.BQJE) != null))
                {
                    strSql = strSql + " and \"BQJE\" = ?";
                    parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }

                if (((entity.SNJE) != null))
                {
                    strSql = strSql + " and \"SNJE\" = ?";
                    parameters.Add(new OleDbParameter("SNJE", entity.SNJE));
                }

                // BBXMBM1 and BBXMMC1 follow the same substring rule as BBXMBM and BBXMMC.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql = strSql + " and \"BBXMBM1\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql = strSql + " and \"BBXMMC1\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }

                if (((entity.BQJE1) != null))
                {
                    strSql = strSql + " and \"BQJE1\" = ?";
                    parameters.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }

                if (((entity.SNJE1) != null))
                {
                    strSql = strSql + " and \"SNJE1\" = ?";
                    parameters.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }

                // The ordering clause must stay after all appended filters, because a further "
                // and ..." placed after it would not form valid SQL. Rows come back in ascending
                // CZWDXH order.
                strSql = strSql + " order by CZWDXH";
                // For example, BBXMMC "ab" plus a BQJE value yields ... where 1=1 and "BBXMMC"
                // like '%'||?||'%' and "BQJE" = ? order by CZWDXH, with parameters BBXMMC then
                // BQJE.
                List<SB_JRQYCWBB_ZQL_LRBEntity> entities = ExecuteQuery<SB_JRQYCWBB_ZQL_LRBEntity>(strSql, parameters, CommandType.Text, this.entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 查询

        #region 新增

        /// <summary>
        /// 插入SB_JRQYCWBB_ZQL_LRBEntity对象
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_ZQL_LRBEntity对象</param>
        /// <returns>影响行数</returns>
        public int InsertSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                // Builds the column list and then the values list in two passes that share
                // identical conditions and order, so each named column pairs with the ? and
                // parameter at the same position; editing one pass alone breaks the pairing.
                string SQL_INSERT = "insert into \"SB_JRQYCWBB_ZQL_LRB\"(";
                List<OleDbParameter> parammeters;
                // A field that is null or empty is skipped, so its column is absent from the
                // insert and receives whatever the table assigns to omitted columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    SQL_INSERT = SQL_INSERT + "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL_INSERT = SQL_INSERT + "\"CZWDBH\",";
                }
                if (!((entity.CZWDXH) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL_INSERT = SQL_INSERT + "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL_INSERT = SQL_INSERT + "\"BBXMMC\",";
                }
                if (!((entity.BQJE) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"BQJE\",";
                }
                if (!((entity.SNJE) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"SNJE\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    SQL_INSERT = SQL_INSERT + "\"BBXMBM1\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    SQL_INSERT = SQL_INSERT + "\"BBXMMC1\",";
                }
                if (!((entity.BQJE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"BQJE1\",";
                }
                if (!((entity.SNJE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"SNJE1\",";
                }

                // Cuts the trailing comma after the last column name.
                SQL_INSERT = SQL_INSERT.Substring(0, SQL_INSERT.Length - 1);

                SQL_INSERT = SQL_INSERT + ") values (";

                parammeters = new List<OleDbParameter>();

                // For example, with only CZWDBH "m" and BQJE set, this produces insert into
                // "SB_JRQYCWBB_ZQL_LRB"("CZWDBH","BQJE") values (?,?), with parameters CZWDBH then
                // BQJE.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (!((entity.CZWDXH) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!((entity.BQJE) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if (!((entity.SNJE) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (!((entity.BQJE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                if (!((entity.SNJE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }

                // Cuts the comma after the final ? before the closing parenthesis is added.
                SQL_INSERT = SQL_INSERT.Substring(0, SQL_INSERT.Length - 1);

                SQL_INSERT = SQL_INSERT + ")";

                // The value from ExecuteCompilation is passed back unchanged.
                return ExecuteCompilation(SQL_INSERT, parammeters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion 新增

        #region 修改

        /// <summary>
        /// 更改SB_JRQYCWBB_ZQL_LRBEntity对象
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_ZQL_LRBEntity对象</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                // All ten non-key columns are always assigned. Null or empty fields become
                // DBNull.Value, so any column the entity leaves unset is overwritten with NULL,
                // and an empty string is saved as NULL.
                string SQL_UPDATE = "update \"SB_JRQYCWBB_ZQL_LRB\" set ";
                List<OleDbParameter> parammeters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"CZWDBH\" = ?,";
                    parammeters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"CZWDBH\" = ?,";
                    parammeters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (((entity.CZWDXH) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"CZWDXH\" = ?,";
                    parammeters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"CZWDXH\" = ?,";
                    parammeters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMBM\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMBM\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMMC\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMMC\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (((entity.BQJE) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BQJE\" = ?,";
                    parammeters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BQJE\" = ?,";
                    parammeters.Add(new OleDbParameter("BQJE", DBNull.Value));
                }

                if (((entity.SNJE) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"SNJE\" = ?,";
                    parammeters.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"SNJE\" = ?,";
                    parammeters.Add(new OleDbParameter("SNJE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMBM1\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMBM1\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMMC1\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BBXMMC1\" = ?,";
                    parammeters.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }

                if (((entity.BQJE1) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BQJE1\" = ?,";
                    parammeters.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"BQJE1\" = ?,";
                    parammeters.Add(new OleDbParameter("BQJE1", DBNull.Value));
                }

                if (((entity.SNJE1) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"SNJE1\" = ?,";
                    parammeters.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"SNJE1\" = ?,";
                    parammeters.Add(new OleDbParameter("SNJE1", DBNull.Value));
                }

                // Removes the comma that follows the last SET assignment.
                SQL_UPDATE = SQL_UPDATE.Substring(0, SQL_UPDATE.Length - 1);

                SQL_UPDATE = SQL_UPDATE + " where \"ZJ\" = ?";

                // The key goes in last to match the where clause's ?, the eleventh placeholder
                // after the ten SET values. The quoted name string has no effect on binding, and
                // an unmatched ZJ changes no rows.
                parammeters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(SQL_UPDATE, parammeters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion 修改

        #region 删除

        /// <summary>
        /// 删除SB_JRQYCWBB_ZQL_LRBEntity对象
        /// </summary>
        /// <param name="deleteGUID">Guid</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_JRQYCWBB_ZQL_LRB(string deleteGUID)
        {
            try
            {
                // Removes the single row set addressed by the key; "DeleteGUID" is only a label
                // for the one ? value.
                const string SQL_DELETE = @"delete from ""SB_JRQYCWBB_ZQL_LRB"" where ""ZJ"" = ?";
                List<OleDbParameter> parammeters = new List<OleDbParameter>();
                parammeters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(SQL_DELETE, parammeters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主表编号删除SB_JRQYCWBB_ZQL_LRB
        /// </summary>
        /// <param name="CZWDBH">主表编号</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_JRQYCWBB_ZQL_LRBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes all rows carrying the given CZWDBH, so one call can remove many rows or
                // none, and the affected count is returned.
                const string SQL_DELETE = @"delete from SB_JRQYCWBB_ZQL_LRB where CZWDBH = ?";
                List<OleDbParameter> parammeters = new List<OleDbParameter>();
                parammeters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(SQL_DELETE, parammeters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion 删除
    }
}
