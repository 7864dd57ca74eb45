/*
 * Reads and writes rows of the SB_GN2016TBXZ table using helpers inherited from BaseDAL. Each SQL
 * statement is built as text with ? placeholders and a matching OleDbParameter list. The read
 * methods pass the SQL and the shared entityMap to ExecuteQuery and get back entity lists. Insert,
 * update and delete go through ExecuteCompilation and return its integer result. The ZJ column
 * keys the single-row lookup, the update and the delete. OleDb binds ? placeholders by position,
 * so every method appends SQL text and parameters in lockstep, and that ordering is the main rule
 * to keep when a column is added or removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;

using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016TBXZDAL
    /// 中间表-2016年上报数据(土地性质)
    /// </summary>
    public class SB_GN2016TBXZDAL : BaseDAL
    {
        /// <summary>
        /// Pairs each of the 29 column names with the same string and is passed unchanged to every
        /// ExecuteQuery call in this class. It is filled once in the constructor and never changed
        /// afterwards, so all instances carry an identical map. A column added to the queries but
        /// not to this map is not mentioned to ExecuteQuery.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers all 29 columns in entityMap in table order: ZJ, CZWDBH, CZWDXH, BBXMBM,
        /// BBXMMC, twenty-two G-prefixed columns, then GXR and GXSJ. Dictionary.Add throws on a
        /// repeated key, so listing a name twice would make construction itself fail.
        /// </summary>
        public SB_GN2016TBXZDAL()
        {
            // ZJ is the key column that the lookup, update and delete methods filter on.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The twenty-two G columns from here to G114031 are handled the same way throughout
            // the class: tested against null, never against an empty string.
            entityMap.Add("G000000", "G000000");
            entityMap.Add("G100000", "G100000");
            entityMap.Add("G101000", "G101000");
            entityMap.Add("G102000", "G102000");
            entityMap.Add("G103000", "G103000");
            entityMap.Add("G104000", "G104000");
            entityMap.Add("G105000", "G105000");
            entityMap.Add("G106000", "G106000");
            entityMap.Add("G107000", "G107000");
            entityMap.Add("G108000", "G108000");
            entityMap.Add("G109000", "G109000");
            entityMap.Add("G110000", "G110000");
            entityMap.Add("G111000", "G111000");
            entityMap.Add("G112000", "G112000");
            entityMap.Add("G113010", "G113010");
            entityMap.Add("G113020", "G113020");
            entityMap.Add("G114010", "G114010");
            entityMap.Add("G114011", "G114011");
            entityMap.Add("G114020", "G114020");
            entityMap.Add("G114021", "G114021");
            entityMap.Add("G114030", "G114030");
            entityMap.Add("G114031", "G114031");
            // GXR and GXSJ close the list, and every SQL builder below also handles them last.
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }
        /// <summary>
        /// 通过GUID查询一条中间表-2016年上报数据(土地性质)
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns>
        public SB_GN2016TBXZEntity QuerySB_GN2016TBXZByGUID(string queryGUID)
        {
            // The try block only rethrows what it catches, so any failure in building the
            // parameter or running the query reaches the caller unchanged in type. Nothing is
            // logged or wrapped here.
            try
            {
                // The quoted identifiers keep the exact upper-case table and column names. The
                // single ? is filled by the one parameter added below.
                string sql = @"select * from ""SB_GN2016TBXZ"" where ""ZJ"" = ?";
                List<OleDbParameter> parametersList = new List<OleDbParameter>();
                // The name "QueryGUID" is only a label. OleDb matches ? placeholders by position,
                // so this parameter binds to the ZJ condition because it is first and only.
                parametersList.Add(new OleDbParameter("QueryGUID", queryGUID));
                // Returns every row whose ZJ equals the argument. A null or empty argument is
                // still bound as given, not skipped as the screen method would skip it.
                List<SB_GN2016TBXZEntity> resultList = ExecuteQuery<SB_GN2016TBXZEntity>(sql, parametersList, CommandType.Text, entityMap);
                // Only the first row is returned. If several rows shared one ZJ value, the rest
                // would be dropped silently, and the order among them is whatever the query
                // yields, since there is no ORDER BY.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    // Callers must test for null when no row has this key. No exception is raised
                    // for a missing row.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller; no recovery or cleanup happens
                // here.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有中间表-2016年上报数据(土地性质)
        /// </summary>
        /// <returns></returns>
        public List<SB_GN2016TBXZEntity> QuerySB_GN2016TBXZAll()
        {
            try
            {
                // No WHERE and no ORDER BY, so the whole table is loaded into memory in whatever
                // order the database returns it.
                string sql = @"select * from ""SB_GN2016TBXZ""";
                // Uses the ExecuteQuery overload without a parameter list, because the statement
                // has no placeholders.
                List<SB_GN2016TBXZEntity> resultList = ExecuteQuery<SB_GN2016TBXZEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list. Code that iterates the result must
                // check for null first.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    // Same null-for-empty rule as the other read methods, so all three read paths
                    // report "nothing found" as null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选中间表-2016年上报数据(土地性质)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_GN2016TBXZEntity> ScreenSB_GN2016TBXZ(SB_GN2016TBXZEntity entity)
        {
            try
            {
                // Parameters are collected in the same order their conditions are appended to sql.
                // That keeps the positional ? binding correct.
                List<OleDbParameter> parametersList = new List<OleDbParameter>();
                // "where 1=1" is always true, so each filter below can simply append " and ..."
                // whether or not an earlier one was added. With no filters set, the query returns
                // the whole table.
                string sql = @"select * from ""SB_GN2016TBXZ"" where 1=1";
                // String fields are skipped when null or empty, so an empty string means "do not
                // filter" and cannot be used to find rows whose value is empty. Example: with only
                // ZJ and GXR set, the statement becomes where 1=1 and "ZJ" = ? and "GXR" = ?, and
                // the list holds two parameters in that order.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and ""ZJ"" = ?";
                    parametersList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and ""CZWDBH"" = ?";
                    parametersList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields use only a null test, so any non-null value, including zero,
                // becomes an equality filter.
                if (entity.CZWDXH != null)
                {
                    sql += @" and ""CZWDXH"" = ?";
                    parametersList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @" and ""BBXMBM"" = ?";
                    parametersList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @" and ""BBXMMC"" = ?";
                    parametersList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // Each G column adds one equality condition and one parameter. Every filter set on
                // the entity must match at once, because they are joined with AND.
                if (entity.G000000 != null)
                {
                    sql += @" and ""G000000"" = ?";
                    parametersList.Add(new OleDbParameter("G000000", entity.G000000));
                }
                if (entity.G100000 != null)
                {
                    sql += @" and ""G100000"" = ?";
                    parametersList.Add(new OleDbParameter("G100000", entity.G100000));
                }
                if (entity.G101000 != null)
                {
                    sql += @" and ""G101000"" = ?";
                    parametersList.Add(new OleDbParameter("G101000", entity.G101000));
                }
                if (entity.G102000 != null)
                {
                    sql += @" and ""G102000"" = ?";
                    parametersList.Add(new OleDbParameter("G102000", entity.G102000));
                }
                if (entity.G103000 != null)
                {
                    sql += @" and ""G103000"" = ?";
                    parametersList.Add(new OleDbParameter("G103000", entity.G103000));
                }
                if (entity.G104000 != null)
                {
                    sql += @" and ""G104000"" = ?";
                    parametersList.Add(new OleDbParameter("G104000", entity.G104000));
                }
                if (entity.G105000 != null)
                {
                    sql += @" and ""G105000"" = ?";
                    parametersList.Add(new OleDbParameter("G105000", entity.G105000));
                }
                if (entity.G106000 != null)
                {
                    sql += @" and ""G106000"" = ?";
                    parametersList.Add(new OleDbParameter("G106000", entity.G106000));
                }
                if (entity.G107000 != null)
                {
                    sql += @" and ""G107000"" = ?";
                    parametersList.Add(new OleDbParameter("G107000", entity.G107000));
                }
                if (entity.G108000 != null)
                {
                    sql += @" and ""G108000"" = ?";
                    parametersList.Add(new OleDbParameter("G108000", entity.G108000));
                }
                if (entity.G109000 != null)
                {
                    sql += @" and ""G109000"" = ?";
                    parametersList.Add(new OleDbParameter("G109000", entity.G109000));
                }
                if (entity.G110000 != null)
                {
                    sql += @" and ""G110000"" = ?";
                    parametersList.Add(new OleDbParameter("G110000", entity.G110000));
                }
                if (entity.G111000 != null)
                {
                    sql += @" and ""G111000"" = ?";
                    parametersList.Add(new OleDbParameter("G111000", entity.G111000));
                }
                if (entity.G112000 != null)
                {
                    sql += @" and ""G112000"" = ?";
                    parametersList.Add(new OleDbParameter("G112000", entity.G112000));
                }
                if (entity.G113010 != null)
                {
                    sql += @" and ""G113010"" = ?";
                    parametersList.Add(new OleDbParameter("G113010", entity.G113010));
                }
                if (entity.G113020 != null)
                {
                    sql += @" and ""G113020"" = ?";
                    parametersList.Add(new OleDbParameter("G113020", entity.G113020));
                }
                if (entity.G114010 != null)
                {
                    sql += @" and ""G114010"" = ?";
                    parametersList.Add(new OleDbParameter("G114010", entity.G114010));
                }
                if (entity.G114011 != null)
                {
                    sql += @" and ""G114011"" = ?";
                    parametersList.Add(new OleDbParameter("G114011", entity.G114011));
                }
                if (entity.G114020 != null)
                {
                    sql += @" and ""G114020"" = ?";
                    parametersList.Add(new OleDbParameter("G114020", entity.G114020));
                }
                if (entity.G114021 != null)
                {
                    sql += @" and ""G114021"" = ?";
                    parametersList.Add(new OleDbParameter("G114021", entity.G114021));
                }
                if (entity.G114030 != null)
                {
                    sql += @" and ""G114030"" = ?";
                    parametersList.Add(new OleDbParameter("G114030", entity.G114030));
                }
                if (entity.G114031 != null)
                {
                    sql += @" and ""G114031"" = ?";
                    parametersList.Add(new OleDbParameter("G114031", entity.G114031));
                }
                // GXR follows the string rule: null or empty leaves it out of the filter.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @" and ""GXR"" = ?";
                    parametersList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // Both null and DateTime.MinValue mean "no time filter", so an entity whose GXSJ
                // was never assigned does not narrow the search.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // The date travels as text and is turned back into a date by to_date with a
                    // 24-hour, second-precision mask. The match is therefore exact to the second.
                    sql += @" and ""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The invariant culture and the yyyy-MM-dd HH:mm:ss pattern give zero-padded,
                    // 24-hour text that lines up field for field with the to_date mask. For
                    // example, hour 14 stays 14 rather than becoming 2, so the database parses it
                    // as written.
                    parametersList.Add(new OleDbParameter("GXSJ", string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}", entity.GXSJ)));
                }
                // Runs the assembled statement with the same map used by the other reads, so the
                // screened rows arrive as the same entity type.
                List<SB_GN2016TBXZEntity> resultList = ExecuteQuery<SB_GN2016TBXZEntity>(sql, parametersList, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    // No match yields null, the same as in the other read methods, so callers must
                    // handle null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存中间表-2016年上报数据(土地性质)
        /// </summary>
        /// <param name="entity">中间表-2016年上报数据(土地性质)实体</param>
        /// <returns>影响行数</returns>
        public int InsertSB_GN2016TBXZ(SB_GN2016TBXZEntity entity)
        {
            // Builds the statement in two passes: the column list first, then the values list.
            // Both passes must apply identical conditions in identical order, or column k would
            // receive the value meant for another column.
            try
            {
                //语法
                string sql = @"insert into ""SB_GN2016TBXZ""(";
                // A column is named only when its value is present. An omitted column gets
                // whatever the table supplies for missing columns, such as a default or NULL.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"""ZJ"",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"""CZWDBH"",";
                }
                // Non-string fields are included whenever they are non-null, so zero is inserted
                // as a real value.
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"""BBXMBM"",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"""BBXMMC"",";
                }
                if (entity.G000000 != null)
                {
                    sql += @"""G000000"",";
                }
                if (entity.G100000 != null)
                {
                    sql += @"""G100000"",";
                }
                if (entity.G101000 != null)
                {
                    sql += @"""G101000"",";
                }
                if (entity.G102000 != null)
                {
                    sql += @"""G102000"",";
                }
                if (entity.G103000 != null)
                {
                    sql += @"""G103000"",";
                }
                if (entity.G104000 != null)
                {
                    sql += @"""G104000"",";
                }
                if (entity.G105000 != null)
                {
                    sql += @"""G105000"",";
                }
                if (entity.G106000 != null)
                {
                    sql += @"""G106000"",";
                }
                if (entity.G107000 != null)
                {
                    sql += @"""G107000"",";
                }
                if (entity.G108000 != null)
                {
                    sql += @"""G108000"",";
                }
                if (entity.G109000 != null)
                {
                    sql += @"""G109000"",";
                }
                if (entity.G110000 != null)
                {
                    sql += @"""G110000"",";
                }
                if (entity.G111000 != null)
                {
                    sql += @"""G111000"",";
                }
                if (entity.G112000 != null)
                {
                    sql += @"""G112000"",";
                }
                if (entity.G113010 != null)
                {
                    sql += @"""G113010"",";
                }
                if (entity.G113020 != null)
                {
                    sql += @"""G113020"",";
                }
                if (entity.G114010 != null)
                {
                    sql += @"""G114010"",";
                }
                if (entity.G114011 != null)
                {
                    sql += @"""G114011"",";
                }
                if (entity.G114020 != null)
                {
                    sql += @"""G114020"",";
                }
                if (entity.G114021 != null)
                {
                    sql += @"""G114021"",";
                }
                if (entity.G114030 != null)
                {
                    sql += @"""G114030"",";
                }
                if (entity.G114031 != null)
                {
                    sql += @"""G114031"",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"""GXR"",";
                }
                // GXSJ is written only when it is set and not DateTime.MinValue, the same rule the
                // screen method uses.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += @"""GXSJ"",";
                }
                // Drops the character just appended: the trailing comma after the last column
                // name. Example: with ZJ and G000000 set, the text "insert into
                // "SB_GN2016TBXZ"("ZJ","G000000"," loses its final comma here.
                sql = sql.Substring(0, sql.Length - 1);
                // Closes the column list and opens the values list, which the second pass fills.
                sql += @") values (";
                // The parameter list is created only now because the column pass binds nothing.
                // Each value below appends one ? and one parameter together.
                List<OleDbParameter> parametersList = new List<OleDbParameter>();
                // This must stay the mirror of the check in the column pass. If one test changed
                // without the other, the counts of columns and placeholders would differ, or
                // values would land in the wrong columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // The G placeholders follow the same order as the G names in the column pass,
                // which keeps each value aligned with its column by position.
                if (entity.G000000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G000000", entity.G000000));
                }
                if (entity.G100000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G100000", entity.G100000));
                }
                if (entity.G101000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G101000", entity.G101000));
                }
                if (entity.G102000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G102000", entity.G102000));
                }
                if (entity.G103000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G103000", entity.G103000));
                }
                if (entity.G104000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G104000", entity.G104000));
                }
                if (entity.G105000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G105000", entity.G105000));
                }
                if (entity.G106000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G106000", entity.G106000));
                }
                if (entity.G107000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G107000", entity.G107000));
                }
                if (entity.G108000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G108000", entity.G108000));
                }
                if (entity.G109000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G109000", entity.G109000));
                }
                if (entity.G110000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G110000", entity.G110000));
                }
                if (entity.G111000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G111000", entity.G111000));
                }
                if (entity.G112000 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G112000", entity.G112000));
                }
                if (entity.G113010 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G113010", entity.G113010));
                }
                if (entity.G113020 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G113020", entity.G113020));
                }
                if (entity.G114010 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G114010", entity.G114010));
                }
                if (entity.G114011 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G114011", entity.G114011));
                }
                if (entity.G114020 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G114020", entity.G114020));
                }
                if (entity.G114021 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G114021", entity.G114021));
                }
                if (entity.G114030 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G114030", entity.G114030));
                }
                if (entity.G114031 != null)
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("G114031", entity.G114031));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"?,";
                    parametersList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // The date test repeats the column-pass test exactly, so GXSJ gets a placeholder
                // exactly when its name was listed.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // The date value goes through to_date with the same mask the screen and update
                    // methods use.
                    sql += @"to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    // Here the DateTime itself is bound as the parameter value, not the formatted
                    // string the screen method binds.
                    parametersList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // Removes the trailing comma after the last placeholder. Example: "values (?,?,"
                // becomes "values (?,?" before the closing parenthesis is added.
                sql = sql.Substring(0, sql.Length - 1);
                // Completes the statement. The finished form for the ZJ and G000000 example is
                // insert into "SB_GN2016TBXZ"("ZJ","G000000") values (?,?), with two parameters
                // bound in that order.
                sql += @")";
                //执行
                return ExecuteCompilation(sql, parametersList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from building or executing the insert; the affected-row
                // count is returned only on success.
                throw ex;
            }
        }      
        /// <summary>
        /// 修改一条中间表-2016年上报数据(土地性质)
        /// </summary>
        /// <param name="entity">中间表-2016年上报数据(土地性质)实体</param>
        /// <returns>影响行数</returns>
        public int UpdateSB_GN2016TBXZ(SB_GN2016TBXZEntity entity)
        {
            // Unlike insert, update writes every non-key column on every call. An unset field on
            // the entity therefore clears that column in the stored row instead of leaving it as
            // it was.
            try
            {
                //语法
                string sql = @"update ""SB_GN2016TBXZ"" set ";
                // Parameters are added column by column in the same order as the SET clauses, and
                // the ZJ key is added last to match the trailing WHERE placeholder.
                List<OleDbParameter> parametersList = new List<OleDbParameter>();
                // Both branches append the same SET text, so the statement shape never changes.
                // Only the bound value differs: the field's value, or DBNull.Value for a null or
                // empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"""CZWDBH"" = ?,";
                    parametersList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty CZWDBH is stored as DBNull.Value, so an empty string cannot be
                    // written to this column through this method.
                    sql += @"""CZWDBH"" = ?,";
                    parametersList.Add(new OleDbParameter("CZWDBH", DBNull.Value));      
                }
                // Non-string fields send DBNull.Value only when null. Zero is written as zero.
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"" = ?,";
                    parametersList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += @"""CZWDXH"" = ?,";
                    parametersList.Add(new OleDbParameter("CZWDXH", DBNull.Value));      
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"""BBXMBM"" = ?,";
                    parametersList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += @"""BBXMBM"" = ?,";
                    parametersList.Add(new OleDbParameter("BBXMBM", DBNull.Value));      
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"""BBXMMC"" = ?,";
                    parametersList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += @"""BBXMMC"" = ?,";
                    parametersList.Add(new OleDbParameter("BBXMMC", DBNull.Value));      
                }
                // The G columns follow the same always-set pattern. Passing an entity with only ZJ
                // filled would null out every G column of that row.
                if (entity.G000000 != null)
                {
                    sql += @"""G000000"" = ?,";
                    parametersList.Add(new OleDbParameter("G000000", entity.G000000));
                }
                else
                {
                    sql += @"""G000000"" = ?,";
                    parametersList.Add(new OleDbParameter("G000000", DBNull.Value));      
                }
                if (entity.G100000 != null)
                {
                    sql += @"""G100000"" = ?,";
                    parametersList.Add(new OleDbParameter("G100000", entity.G100000));
                }
                else
                {
                    sql += @"""G100000"" = ?,";
                    parametersList.Add(new OleDbParameter("G100000", DBNull.Value));      
                }
                if (entity.G101000 != null)
                {
                    sql += @"""G101000"" = ?,";
                    parametersList.Add(new OleDbParameter("G101000", entity.G101000));
                }
                else
                {
                    sql += @"""G101000"" = ?,";
                    parametersList.Add(new OleDbParameter("G101000", DBNull.Value));      
                }
                if (entity.G102000 != null)
                {
                    sql += @"""G102000"" = ?,";
                    parametersList.Add(new OleDbParameter("G102000", entity.G102000));
                }
                else
                {
                    sql += @"""G102000"" = ?,";
                    parametersList.Add(new OleDbParameter("G102000", DBNull.Value));      
                }
                if (entity.G103000 != null)
                {
                    sql += @"""G103000"" = ?,";
                    parametersList.Add(new OleDbParameter("G103000", entity.G103000));
                }
                else
                {
                    sql += @"""G103000"" = ?,";
                    parametersList.Add(new OleDbParameter("G103000", DBNull.Value));      
                }
                if (entity.G104000 != null)
                {
                    sql += @"""G104000"" = ?,";
                    parametersList.Add(new OleDbParameter("G104000", entity.G104000));
                }
                else
                {
                    sql += @"""G104000"" = ?,";
                    parametersList.Add(new OleDbParameter("G104000", DBNull.Value));      
                }
                if (entity.G105000 != null)
                {
                    sql += @"""G105000"" = ?,";
                    parametersList.Add(new OleDbParameter("G105000", entity.G105000));
                }
                else
                {
                    sql += @"""G105000"" = ?,";
                    parametersList.Add(new OleDbParameter("G105000", DBNull.Value));      
                }
                if (entity.G106000 != null)
                {
                    sql += @"""G106000"" = ?,";
                    parametersList.Add(new OleDbParameter("G106000", entity.G106000));
                }
                else
                {
                    sql += @"""G106000"" = ?,";
                    parametersList.Add(new OleDbParameter("G106000", DBNull.Value));      
                }
                if (entity.G107000 != null)
                {
                    sql += @"""G107000"" = ?,";
                    parametersList.Add(new OleDbParameter("G107000", entity.G107000));
                }
                else
                {
                    sql += @"""G107000"" = ?,";
                    parametersList.Add(new OleDbParameter("G107000", DBNull.Value));      
                }
                if (entity.G108000 != null)
                {
                    sql += @"""G108000"" = ?,";
                    parametersList.Add(new OleDbParameter("G108000", entity.G108000));
                }
                else
                {
                    sql += @"""G108000"" = ?,";
                    parametersList.Add(new OleDbParameter("G108000", DBNull.Value));      
                }
                if (entity.G109000 != null)
                {
                    sql += @"""G109000"" = ?,";
                    parametersList.Add(new OleDbParameter("G109000", entity.G109000));
                }
                else
                {
                    sql += @"""G109000"" = ?,";
                    parametersList.Add(new OleDbParameter("G109000", DBNull.Value));      
                }
                if (entity.G110000 != null)
                {
                    sql += @"""G110000"" = ?,";
                    parametersList.Add(new OleDbParameter("G110000", entity.G110000));
                }
                else
                {
                    sql += @"""G110000"" = ?,";
                    parametersList.Add(new OleDbParameter("G110000", DBNull.Value));      
                }
                if (entity.G111000 != null)
                {
                    sql += @"""G111000"" = ?,";
                    parametersList.Add(new OleDbParameter("G111000", entity.G111000));
                }
                else
                {
                    sql += @"""G111000"" = ?,";
                    parametersList.Add(new OleDbParameter("G111000", DBNull.Value));      
                }
                if (entity.G112000 != null)
                {
                    sql += @"""G112000"" = ?,";
                    parametersList.Add(new OleDbParameter("G112000", entity.G112000));
                }
                else
                {
                    sql += @"""G112000"" = ?,";
                    parametersList.Add(new OleDbParameter("G112000", DBNull.Value));      
                }
                if (entity.G113010 != null)
                {
                    sql += @"""G113010"" = ?,";
                    parametersList.Add(new OleDbParameter("G113010", entity.G113010));
                }
                else
                {
                    sql += @"""G113010"" = ?,";
                    parametersList.Add(new OleDbParameter("G113010", DBNull.Value));      
                }
                if (entity.G113020 != null)
                {
                    sql += @"""G113020"" = ?,";
                    parametersList.Add(new OleDbParameter("G113020", entity.G113020));
                }
                else
                {
                    sql += @"""G113020"" = ?,";
                    parametersList.Add(new OleDbParameter("G113020", DBNull.Value));      
                }
                if (entity.G114010 != null)
                {
                    sql += @"""G114010"" = ?,";
                    parametersList.Add(new OleDbParameter("G114010", entity.G114010));
                }
                else
                {
                    sql += @"""G114010"" = ?,";
                    parametersList.Add(new OleDbParameter("G114010", DBNull.Value));      
                }
                if (entity.G114011 != null)
                {
                    sql += @"""G114011"" = ?,";
                    parametersList.Add(new OleDbParameter("G114011", entity.G114011));
                }
                else
                {
                    sql += @"""G114011"" = ?,";
                    parametersList.Add(new OleDbParameter("G114011", DBNull.Value));      
                }
                if (entity.G114020 != null)
                {
                    sql += @"""G114020"" = ?,";
                    parametersList.Add(new OleDbParameter("G114020", entity.G114020));
                }
                else
                {
                    sql += @"""G114020"" = ?,";
                    parametersList.Add(new OleDbParameter("G114020", DBNull.Value));      
                }
                if (entity.G114021 != null)
                {
                    sql += @"""G114021"" = ?,";
                    parametersList.Add(new OleDbParameter("G114021", entity.G114021));
                }
                else
                {
                    sql += @"""G114021"" = ?,";
                    parametersList.Add(new OleDbParameter("G114021", DBNull.Value));      
                }
                if (entity.G114030 != null)
                {
                    sql += @"""G114030"" = ?,";
                    parametersList.Add(new OleDbParameter("G114030", entity.G114030));
                }
                else
                {
                    sql += @"""G114030"" = ?,";
                    parametersList.Add(new OleDbParameter("G114030", DBNull.Value));      
                }
                if (entity.G114031 != null)
                {
                    sql += @"""G114031"" = ?,";
                    parametersList.Add(new OleDbParameter("G114031", entity.G114031));
                }
                else
                {
                    sql += @"""G114031"" = ?,";
                    parametersList.Add(new OleDbParameter("G114031", DBNull.Value));      
                }
                // GXR follows the string rule: null or empty becomes DBNull.Value.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"""GXR"" = ?,";
                    parametersList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += @"""GXR"" = ?,";
                    parametersList.Add(new OleDbParameter("GXR", DBNull.Value));      
                }
                // GXSJ counts as unset when it is null or DateTime.MinValue; unset sends
                // DBNull.Value.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // The set branch binds the DateTime value through to_date with the shared
                    // 24-hour mask.
                    sql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parametersList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    // The unset branch keeps the to_date wrapper and passes DBNull.Value as its
                    // argument, so the placeholder count stays the same as in the set branch.
                    sql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parametersList.Add(new OleDbParameter("GXSJ", DBNull.Value));      
                }
                // Strips the comma after the last SET clause, which always belongs to GXSJ because
                // that column is always written.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ picks the row and is never in the SET list, so this method cannot change a
                // row's key. If no row has this ZJ, the statement changes nothing.
                sql += @" where ""ZJ"" = ?";
                // The quoted parameter name does not affect binding, since OleDb fills
                // placeholders by position. This parameter matches the WHERE placeholder because
                // it is added last. The statement binds 28 values in all: 27 SET values plus this
                // key.
                parametersList.Add(new OleDbParameter(@"""ZJ""",entity.ZJ));
                //执行
                return ExecuteCompilation(sql, parametersList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the update to the caller unchanged in type.
                throw ex;
            }
        }
        /// <summary>
        /// 删除一条中间表-2016年上报数据(土地性质)
        /// </summary>
        /// <param name="deleteGUID">要删除的GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteSB_GN2016TBXZ(string deleteGUID)
        {
            try
            {
                // Deletes every row whose ZJ equals the argument. If ZJ values are unique, that is
                // at most one row.
                string sql = @"delete from ""SB_GN2016TBXZ"" where ""ZJ"" = ?";
                List<OleDbParameter> parametersList = new List<OleDbParameter>();
                // As elsewhere, the parameter name is only a label; the single positional ? takes
                // this value.
                parametersList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's result, documented as the affected-row count. A key
                // with no matching row simply yields no deletion, not an exception.
                return ExecuteCompilation(sql, parametersList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from the delete to the caller.
                throw ex;
            }
        }
    }
}
