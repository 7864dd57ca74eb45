/*
 * Reads and writes rows of the SB_JRQYCWBB_ZCFZB table through OleDb and maps them to
 * SB_JRQYCWBB_ZCFZBEntity objects. Each method builds its SQL text with positional ? placeholders
 * and fills a parameter list alongside it in exactly the same order, because OleDb binds by
 * position and not by name. The names given to each OleDbParameter are therefore labels only.
 * Reads go through the inherited ExecuteQuery with the shared entityMap, and writes go through the
 * inherited ExecuteCompilation, whose result is returned as is. The query methods return null
 * instead of an empty list when nothing matches, so callers must test for null.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 资产负债表 
    /// </summary>
    public class SB_JRQYCWBB_ZCFZBDAL : BaseDAL
    {
        /// <summary>
        /// Pairs of column name and property name, filled once by the constructor and passed to
        /// every ExecuteQuery call in this class; each key here equals its value.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 实体与实体类字段 映射
        /// </summary>
        public SB_JRQYCWBB_ZCFZBDAL()
        {
            // Dictionary.Add throws on a repeated key, so listing a column twice makes
            // construction of this DAL fail.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("NCYE2", "NCYE2");
        }

        #region 查询

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">Guid</param>
        /// <returns>SB_JRQYCWBB_ZCFZBEntity对象</returns>
        public SB_JRQYCWBB_ZCFZBEntity QuerySB_JRQYCWBB_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound to queryGUID; the parameter name "QueryGUID" below plays
                // no part in OleDb binding.
                const string SQL_QUERY = @"select * from ""SB_JRQYCWBB_ZCFZB"" where ""ZJ"" = ?";
                List<OleDbParameter> parammeters = new List<OleDbParameter>();
                parammeters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_ZCFZBEntity> entities = ExecuteQuery<SB_JRQYCWBB_ZCFZBEntity>(SQL_QUERY, parammeters, CommandType.Text, this.entityMap);
                // Only the first matching row is returned, and a key with no row yields null
                // rather than an exception.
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
        /// <returns>SB_JRQYCWBB_ZCFZBEntity对象集合</returns>
        public List<SB_JRQYCWBB_ZCFZBEntity> QuerySB_JRQYCWBB_ZCFZBAll()
        {
            try
            {
                // There is no filter, so every row of the table is loaded in one call.
                const string SQL_QUERY = @"select * from ""SB_JRQYCWBB_ZCFZB""";
                List<SB_JRQYCWBB_ZCFZBEntity> entities = ExecuteQuery<SB_JRQYCWBB_ZCFZBEntity>(SQL_QUERY, CommandType.Text, this.entityMap);
                // An empty table gives null, not an empty list.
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
        /// <param name="entity">SB_JRQYCWBB_ZCFZBEntity对象</param>
        /// <returns>SB_JRQYCWBB_ZCFZBEntity对象集合</returns>
        public List<SB_JRQYCWBB_ZCFZBEntity> ScreenSB_JRQYCWBB_ZCFZB(SB_JRQYCWBB_ZCFZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" is always true, so each optional filter below can be appended as "
                // and ..." without tracking whether it is the first condition.
                const string SQL_QUERY = @"select * from ""SB_JRQYCWBB_ZCFZB"" where 1=1";
                string strSql = SQL_QUERY;

                // Text fields are tested with IsNullOrEmpty, so an empty string means no filter.
                // For example, ZJ "" and CZWDBH "A1" add only the CZWDBH test, giving ... where
                // 1=1 and "CZWDBH" = ? with one parameter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + " and \"CZWDBH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // This field and the other non-string fields are compared with null only, so any
                // assigned value becomes an exact-match filter.
                if (((entity.CZWDXH) != null))
                {
                    strSql = strSql + " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql = strSql + " and \"XM1\" = ?";
                    parameters.Add(new OleDbParameter("XM1", entity.XM1));
                }

                if (((entity.QMYE1) != null))
                {
                    strSql = strSql + " and \"QMYE1\" = ?";
                    parameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }

                if (((entity.NCYE1) != null))
                {
                    strSql = strSql + " and \"NCYE1\" = ?";
                    parameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }

                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql = strSql + " and \"XM2\" = ?";
                    parameters.Add(new OleDbParameter("XM2", entity.XM2));
                }

                if (((entity.QMYE2) != null))
                {
                    strSql = strSql + " and \"QMYE2\" = ?";
                    parameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }

                if (((entity.NCYE2) != null))
                {
                    strSql = strSql + " and \"NCYE2\" = ?";
                    parameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }

                // With no field set, the query carries only 1=1 and returns the whole table, just
                // as QuerySB_JRQYCWBB_ZCFZBAll does, and the empty parameter list is passed as is.
                List<SB_JRQYCWBB_ZCFZBEntity> entities = ExecuteQuery<SB_JRQYCWBB_ZCFZBEntity>(strSql, parameters, CommandType.Text, this.entityMap);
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
        /// 插入SB_JRQYCWBB_ZCFZBEntity对象
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_ZCFZBEntity对象</param>
        /// <returns>影响行数</returns>
        public int InsertSB_JRQYCWBB_ZCFZB(SB_JRQYCWBB_ZCFZBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order. That way the Nth column name lines up with the Nth
                // ? and the Nth parameter, and changing a condition in one pass but not the other
                // breaks that alignment.
                string SQL_INSERT = "insert into \"SB_JRQYCWBB_ZCFZB\"(";
                List<OleDbParameter> parammeters;
                // Columns whose field is null or empty are left out of the statement entirely, so
                // they get whatever the table gives omitted columns instead of an explicit NULL.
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
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    SQL_INSERT = SQL_INSERT + "\"XM1\",";
                }
                if (!((entity.QMYE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"QMYE1\",";
                }
                if (!((entity.NCYE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"NCYE1\",";
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    SQL_INSERT = SQL_INSERT + "\"XM2\",";
                }
                if (!((entity.QMYE2) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"QMYE2\",";
                }
                if (!((entity.NCYE2) == null))
                {
                    SQL_INSERT = SQL_INSERT + "\"NCYE2\",";
                }

                // Drops the trailing comma left by the last column name appended above.
                SQL_INSERT = SQL_INSERT.Substring(0, SQL_INSERT.Length - 1);

                SQL_INSERT = SQL_INSERT + ") values (";

                parammeters = new List<OleDbParameter>();

                // For example, with only ZJ "k1" and XM1 "x" set, the finished statement is insert
                // into "SB_JRQYCWBB_ZCFZB"("ZJ","XM1") values (?,?), with parameters ZJ then XM1.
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
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("XM1", entity.XM1));
                }
                if (!((entity.QMYE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                if (!((entity.NCYE1) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("XM2", entity.XM2));
                }
                if (!((entity.QMYE2) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                if (!((entity.NCYE2) == null))
                {
                    SQL_INSERT = SQL_INSERT + "?,";
                    parammeters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }

                // Drops the comma after the last ? before the values list is closed.
                SQL_INSERT = SQL_INSERT.Substring(0, SQL_INSERT.Length - 1);

                SQL_INSERT = SQL_INSERT + ")";

                // Returns the count from ExecuteCompilation unchanged.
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
        /// 更改SB_JRQYCWBB_ZCFZBEntity对象
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_ZCFZBEntity对象</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_JRQYCWBB_ZCFZB(SB_JRQYCWBB_ZCFZBEntity entity)
        {
            try
            {
                // Unlike the insert, this writes every non-key column every time. A null or empty
                // field is sent as DBNull.Value, so a partly filled entity clears the columns it
                // leaves unset, and an empty string is stored as NULL rather than as "".
                string SQL_UPDATE = "update \"SB_JRQYCWBB_ZCFZB\" set ";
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

                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"XM1\" = ?,";
                    parammeters.Add(new OleDbParameter("XM1", entity.XM1));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"XM1\" = ?,";
                    parammeters.Add(new OleDbParameter("XM1", DBNull.Value));
                }

                if (((entity.QMYE1) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"QMYE1\" = ?,";
                    parammeters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"QMYE1\" = ?,";
                    parammeters.Add(new OleDbParameter("QMYE1", DBNull.Value));
                }

                if (((entity.NCYE1) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"NCYE1\" = ?,";
                    parammeters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"NCYE1\" = ?,";
                    parammeters.Add(new OleDbParameter("NCYE1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"XM2\" = ?,";
                    parammeters.Add(new OleDbParameter("XM2", entity.XM2));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"XM2\" = ?,";
                    parammeters.Add(new OleDbParameter("XM2", DBNull.Value));
                }

                if (((entity.QMYE2) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"QMYE2\" = ?,";
                    parammeters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"QMYE2\" = ?,";
                    parammeters.Add(new OleDbParameter("QMYE2", DBNull.Value));
                }

                if (((entity.NCYE2) != null))
                {
                    SQL_UPDATE = SQL_UPDATE + "\"NCYE2\" = ?,";
                    parammeters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                else
                {
                    SQL_UPDATE = SQL_UPDATE + "\"NCYE2\" = ?,";
                    parammeters.Add(new OleDbParameter("NCYE2", DBNull.Value));
                }

                // Removes the comma after the last SET assignment.
                SQL_UPDATE = SQL_UPDATE.Substring(0, SQL_UPDATE.Length - 1);

                SQL_UPDATE = SQL_UPDATE + " where \"ZJ\" = ?";

                // The key parameter is added last because its ? comes after the eight SET
                // placeholders, and its name string is not used for binding. If ZJ matches no row,
                // nothing is changed.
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
        /// 删除SB_JRQYCWBB_ZCFZBEntity对象
        /// </summary>
        /// <param name="deleteGUID">Guid</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_JRQYCWBB_ZCFZB(string deleteGUID)
        {
            try
            {
                // Deletes by the key column. The parameter name "DeleteGUID" is only a label, and
                // the value binds to the single ?.
                const string SQL_DELETE = @"delete from ""SB_JRQYCWBB_ZCFZB"" where ""ZJ"" = ?";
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
        /// 根据主表编号删除SB_JRQYCWBB_ZCFZB
        /// </summary>
        /// <param name="CZWDBH">主表编号</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_JRQYCWBB_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be many rows or
                // none; the affected count from ExecuteCompilation is returned.
                const string SQL_DELETE = @"delete from ""SB_JRQYCWBB_ZCFZB"" where ""CZWDBH"" = ?";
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
