/*
 * Reads and writes rows of the quoted table "SB_GN2016_GLRYXX" through OleDb, using the query and
 * execute helpers inherited from BaseDAL. Each public method builds an SQL string with positional
 * "?" placeholders and a matching parameter list, then passes both to ExecuteQuery (reads) or
 * ExecuteCompilation (writes). The key column "ZJ" identifies a single row for lookup, update and
 * delete, and a second delete removes every row that shares a "CZWDBH" value. Reads return null
 * rather than an empty list when no row matches. Every method rethrows whatever the helpers throw,
 * so failures surface to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Data access class for one table. It holds no state besides a fixed column map, so one
    /// instance can serve any number of calls in any order.
    /// </summary>
    public class SB_GN2016_GLRYXXDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class. All 18 entries
        /// map a name to itself, so result columns and entity properties are expected to share
        /// names exactly.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills the column map once per instance. A second Add of the same key would throw, so
        /// each column name appears only once.
        /// </summary>
        public SB_GN2016_GLRYXXDAL()
        {
            // Key and value are identical for every entry, so adding a new column means adding one
            // more pair here and matching branches in each query and write method below.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("HC", "HC");
            entityMap.Add("ZWMC", "ZWMC");
            entityMap.Add("XM", "XM");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("ZJMC", "ZJMC");
            entityMap.Add("ZJHM", "ZJHM");
            entityMap.Add("QSRQ", "QSRQ");
            entityMap.Add("JZRQ", "JZRQ");
            entityMap.Add("WRFMC", "WRFMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("SXH", "SXH");
        }
        #region 接口方法

        #region 按GUID查询
        /// <summary>
        /// Looks up one row by its "ZJ" key and returns it, or null when no row has that key.
        /// </summary>
        public SB_GN2016_GLRYXXEntity QuerySB_GN2016_GLRYXXByGUID(string queryGUID)
        {
            try
            {
                // The double-quoted table and column names are matched exactly as written, case
                // included, so they must keep the table's own spelling.
                string sql = @"select * from ""SB_GN2016_GLRYXX"" where ""ZJ"" = ?";
                //定义参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds text-command parameters by position, not by name, so the name
                // "QueryGUID" is only a label. The single "?" takes this value.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_GN2016_GLRYXXEntity> entityList = this.ExecuteQuery<SB_GN2016_GLRYXXEntity>(sql, parameters, System.Data.CommandType.Text, entityMap);
                // If more than one row shares the key, only the first one returned is used and the
                // rest are ignored.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                // Callers must check for null; no exception signals a missing row.
                return null;
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query is passed on to the caller
                // unchanged in type.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// Returns every row of the table, with no filter and no ordering clause, so the order of
        /// the list is whatever the database gives.
        /// </summary>
        public List<SB_GN2016_GLRYXXEntity> QuerySB_GN2016_GLRYXXAll()
        {
            try
            {
                string sql = @"select * from ""SB_GN2016_GLRYXX""";
                // Uses the ExecuteQuery overload that takes no parameter list, since the statement
                // has no placeholders.
                List<SB_GN2016_GLRYXXEntity> entityList = this.ExecuteQuery<SB_GN2016_GLRYXXEntity>(sql, System.Data.CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // An empty table yields null here, not an empty list, so callers that iterate the
                // result must test for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 条件查询
        /// <summary>
        /// Builds an equality filter from whichever fields of the sample entity are set and returns
        /// the matching rows, or null when none match. A null entity fails on the first field
        /// access.
        /// </summary>
        public List<SB_GN2016_GLRYXXEntity> ScreenSB_GN2016_GLRYXX(SB_GN2016_GLRYXXEntity entity)
        {
            try
            {
                //定义参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets each following condition start with " and" without
                // tracking whether it is the first one.
                string sql = @"select * from ""SB_GN2016_GLRYXX"" where 1=1";
                // String fields take part only when neither null nor empty, so this method cannot
                // search for rows whose text column is empty. Each branch appends its "?" and its
                // parameter together, which keeps placeholder order and parameter order in step.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields are tested only against null, so a value such as 0 is still
                // used as a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and \"BBXMBM\" = ?";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and \"BBXMMC\" = ?";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // Same rule as CZWDXH: only a null HC leaves this column out of the filter.
                if (entity.HC != null)
                {
                    sql += " and \"HC\" = ?";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    sql += " and \"ZWMC\" = ?";
                    parameters.Add(new OleDbParameter("ZWMC", entity.ZWMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and \"XM\" = ?";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and \"GJDQ\" = ?";
                    parameters.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    sql += " and \"ZJMC\" = ?";
                    parameters.Add(new OleDbParameter("ZJMC", entity.ZJMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += " and \"ZJHM\" = ?";
                    parameters.Add(new OleDbParameter("ZJHM", entity.ZJHM));
                }
                // A date is skipped when null or equal to DateTime.MinValue, so MinValue acts as
                // "not set". Matches are exact to the second.
                if (entity.QSRQ != null && entity.QSRQ != DateTime.MinValue)
                {
                    sql += " and \"QSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is sent as text and parsed back by to_date with an equivalent
                    // pattern: .NET "MM" and "mm" correspond to "mm" (month) and "mi" (minute) in
                    // the SQL mask. Example: 5 March 2016 at 14:07:09 becomes "2016-03-05
                    // 14:07:09".
                    parameters.Add(new OleDbParameter("QSRQ", Convert.ToDateTime(entity.QSRQ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (entity.JZRQ != null && entity.JZRQ != DateTime.MinValue)
                {
                    sql += " and \"JZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameters.Add(new OleDbParameter("JZRQ", Convert.ToDateTime(entity.JZRQ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    sql += " and \"WRFMC\" = ?";
                    parameters.Add(new OleDbParameter("WRFMC", entity.WRFMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and \"BZ\" = ?";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and \"GXR\" = ?";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    parameters.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // With no field set, the statement is the bare "where 1=1" form and every row is
                // returned, as in the method above.
                List<SB_GN2016_GLRYXXEntity> entityList = this.ExecuteQuery<SB_GN2016_GLRYXXEntity>(sql, parameters,System.Data.CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // No matching row gives null, not an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 插入方法
        /// <summary>
        /// Inserts one row containing only the fields that are set, using the same "set" tests as
        /// the filter method, and returns the value from ExecuteCompilation.
        /// </summary>
        public int InsertSB_GN2016_GLRYXX(SB_GN2016_GLRYXXEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same tests: column names first,
                // then placeholders. Both passes must list fields in the same order with identical
                // conditions, or values land in the wrong columns.
                string sql = @"insert into ""SB_GN2016_GLRYXX""(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\",";
                }
                if (entity.HC != null)
                {
                    sql += "\"HC\",";
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    sql += "\"ZWMC\",";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "\"XM\",";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "\"GJDQ\",";
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    sql += "\"ZJMC\",";
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += "\"ZJHM\",";
                }
                if (entity.QSRQ != null && entity.QSRQ != DateTime.MinValue)
                {
                    sql += "\"QSRQ\",";
                }
                if (entity.JZRQ != null && entity.JZRQ != DateTime.MinValue)
                {
                    sql += "\"JZRQ\",";
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    sql += "\"WRFMC\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "\"BZ\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "\"GXSJ\",";
                }
                // Drops the trailing comma left by the last column added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Second pass: one "?" or to_date placeholder per column named above, with its
                // parameter added in the same step so positions line up.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.HC != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZWMC", entity.ZWMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZJMC", entity.ZJMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZJHM", entity.ZJHM));
                }
                // Dates use the same MinValue-as-unset test as the column pass, so the column list
                // and value list stay the same length.
                if (entity.QSRQ != null && entity.QSRQ != DateTime.MinValue)
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("QSRQ", entity.QSRQ));
                }
                if (entity.JZRQ != null && entity.JZRQ != DateTime.MinValue)
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("JZRQ", entity.JZRQ));
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("WRFMC", entity.WRFMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // Drops the trailing comma after the last placeholder before closing the value
                // list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The result is whatever ExecuteCompilation returns for the finished statement.
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新方法
        /// <summary>
        /// Overwrites every non-key column of the row whose "ZJ" equals entity.ZJ, and returns the
        /// value from ExecuteCompilation.
        /// </summary>
        public int UpdateSB_GN2016_GLRYXX(SB_GN2016_GLRYXXEntity entity)
        {
            try
            {
                // Unlike insert, every column from CZWDBH to GXSJ is always in the SET list. An
                // unset field is written as NULL, so a partly filled entity clears the columns it
                // leaves empty.
                string sql = @"update ""SB_GN2016_GLRYXX"" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // A null or empty string is stored as DBNull.Value, so an empty string is never
                // written by this method.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", System.DBNull.Value));
                }
                // Only null maps to DBNull here; any other value, 0 included, is written.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", System.DBNull.Value));
                }
                if (entity.HC != null)
                {
                    sql += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    sql += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    sql += "\"ZWMC\" = ?,";
                    parameters.Add(new OleDbParameter("ZWMC", entity.ZWMC));
                }
                else
                {
                    sql += "\"ZWMC\" = ?,";
                    parameters.Add(new OleDbParameter("ZWMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "\"XM\" = ?,";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                else
                {
                    sql += "\"XM\" = ?,";
                    parameters.Add(new OleDbParameter("XM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "\"GJDQ\" = ?,";
                    parameters.Add(new OleDbParameter("GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "\"GJDQ\" = ?,";
                    parameters.Add(new OleDbParameter("GJDQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    sql += "\"ZJMC\" = ?,";
                    parameters.Add(new OleDbParameter("ZJMC", entity.ZJMC));
                }
                else
                {
                    sql += "\"ZJMC\" = ?,";
                    parameters.Add(new OleDbParameter("ZJMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += "\"ZJHM\" = ?,";
                    parameters.Add(new OleDbParameter("ZJHM", entity.ZJHM));
                }
                else
                {
                    sql += "\"ZJHM\" = ?,";
                    parameters.Add(new OleDbParameter("ZJHM", System.DBNull.Value));
                }
                // When unset, DBNull is passed into to_date, which gives NULL for a NULL input, so
                // the date column is cleared rather than skipped.
                if (entity.QSRQ != null && entity.QSRQ != DateTime.MinValue)
                {
                    sql += "\"QSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("QSRQ", entity.QSRQ));
                }
                else
                {
                    sql += "\"QSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("QSRQ", System.DBNull.Value));
                }
                if (entity.JZRQ != null && entity.JZRQ != DateTime.MinValue)
                {
                    sql += "\"JZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("JZRQ", entity.JZRQ));
                }
                else
                {
                    sql += "\"JZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("JZRQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    sql += "\"WRFMC\" = ?,";
                    parameters.Add(new OleDbParameter("WRFMC", entity.WRFMC));
                }
                else
                {
                    sql += "\"WRFMC\" = ?,";
                    parameters.Add(new OleDbParameter("WRFMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sql += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", System.DBNull.Value));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
                }
                // Every branch above appends a comma, so there is always one trailing comma to
                // remove.
                sql = sql.Substring(0, sql.Length - 1);
                // The key column is only used to pick the row and is never itself changed by this
                // statement.
                sql += " where \"ZJ\" = ?";
                // This parameter is added last to match the "?" in the WHERE clause, which comes
                // after all the SET placeholders. Its quoted name has no effect on positional
                // binding. An entity.ZJ that matches no row changes nothing.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除方法
        /// <summary>按主键删除记录</summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>执行结果</returns>
        public int DeleteSB_GN2016_GLRYXX(string deleteGUID)
        {
            // Deletes the single row, if any, whose "ZJ" key equals the argument.
            try
            {
                // A key matching no row deletes nothing; the statement still runs.
                string sql = @"delete from ""SB_GN2016_GLRYXX"" where ""ZJ"" = ?";
                //定义参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name "DeleteGUID" is a label only; the value binds to the one "?" by
                // position.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // The result is passed back from ExecuteCompilation unchanged.
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 删除方法
        /// <summary>按CZWDBH删除记录</summary>
        /// <param name="deleteGUID">CZWDBH</param>
        /// <returns>执行结果</returns>
        public int DeleteSB_GN2016_GLRYXXALL(string deleteGUID)
        {
            // Despite the parameter name, the value is compared with "CZWDBH", so every row
            // sharing that value is removed in one statement.
            try
            {
                // No other condition narrows the match, so rows with any "ZJ" are deleted if their
                // "CZWDBH" is equal.
                string sql = @"delete from ""SB_GN2016_GLRYXX"" where ""CZWDBH"" = ?";
                //定义参数集合
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The single parameter fills the one "?" by position.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // Failures here reach the caller through the catch below, like the other methods.
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
