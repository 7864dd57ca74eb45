/*
 * Reads and writes rows of the SB_YBNSR_ZZSSBTLJSJJNSSBB table through BaseDAL. Each method builds
 * SQL text with positional ? placeholders alongside an OleDbParameter list kept in the same order.
 * Queries pass entityMap to ExecuteQuery and return entities or null, while insert, update and
 * delete pass their SQL to ExecuteCompilation and return its int. ZJ identifies a row for lookup,
 * update and one delete, and a second delete matches every row with a given CZWDBH. All table and
 * column names are double-quoted, so under standard SQL they must match the stored names exactly,
 * including case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 一般纳税人增值税纳税申报表（适用于增值税一般纳税人）累计实际经营业务附报资料
    /// </summary>
    public class SB_YBNSR_ZZSSBTLJSJJNSSBBDAL : BaseDAL
    {
        /// <summary>
        /// 实体映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 一般纳税人增值税纳税申报表（适用于增值税一般纳税人）累计实际经营业务附报资料
        /// </summary>
        public SB_YBNSR_ZZSSBTLJSJJNSSBBDAL()
        {
            // Each entry pairs a name with itself, one for each of the eight columns the SQL below
            // reads or writes, and the map goes to ExecuteQuery with every query. Keys must stay
            // unique, because Dictionary.Add throws on a duplicate key.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("XM", "XM");
            entityMap.Add("DQSBS", "DQSBS");
            entityMap.Add("BNSBLJ", "BNSBLJ");
        }

        #region 查询（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// <summary>
        /// 根据GUID查询（SB_YBNSR_ZZSSBTLJSJJNSSBB）得到单个实体
        /// </summary>
        /// <param name="queryGUID">查询实体GUID</param>
        /// <returns></returns>
        public SB_YBNSR_ZZSSBTLJSJJNSSBBEntity QuerySB_YBNSR_ZZSSBTLJSJJNSSBBByGUID(string queryGUID)
        {
            try
            {
                // The key is bound as a parameter rather than spliced into the text. OleDb matches
                // ? marks by position, so the name QueryGUID plays no part in binding.
                string sql = @"select * from ""SB_YBNSR_ZZSSBTLJSJJNSSBB"" where ""ZJ"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> entities = ExecuteQuery<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned, so any further rows with the same ZJ are
                // dropped. No match yields null rather than an exception.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query is passed on to the caller;
                // nothing is logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询（SB_YBNSR_ZZSSBTLJSJJNSSBB）得到所有实体
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> QuerySB_YBNSR_ZZSSBTLJSJJNSSBBAll()
        {
            try
            {
                string sql = @"select * from ""SB_YBNSR_ZZSSBTLJSJJNSSBB""";
                List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> entities = ExecuteQuery<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (entities.Count > 0)
                {
                    return entities;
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
        /// 根据条件筛选（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The 1=1 seed lets every optional filter below begin with " and" whatever came
                // before it; with no filter set, the whole table is returned. For example, an
                // entity with only CZWDBH "X" and XM "Y" gives where 1=1 and "CZWDBH" = ? and "XM"
                // like '%'||?||'%', bound to X then Y.
                string sql = @"select * from ""SB_YBNSR_ZZSSBTLJSJJNSSBB"" where 1=1";
                // String fields act as filters only when neither null nor empty, so an empty
                // string cannot be used to search for blank values.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + @" and ""ZJ"" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @" and ""CZWDBH""  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, DQSBS and BNSBLJ are tested only against null, so any non-null value
                // adds an exact-match filter.
                if (entity.CZWDXH != null)
                {
                    sql = sql + @" and ""CZWDXH"" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // BBXMBM, BBXMMC and XM match as substrings: the || operator wraps the bound
                    // value in % wildcards, so BBXMBM "01" matches a stored "A01B". A % or _
                    // inside the value also acts as a wildcard under LIKE.
                    sql = sql + @" and ""BBXMBM"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @" and ""BBXMMC"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + @" and ""XM"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (entity.DQSBS != null)
                {
                    sql = sql + @" and ""DQSBS"" = ?";
                    parameters.Add(new OleDbParameter("DQSBS", entity.DQSBS));
                }
                if (entity.BNSBLJ != null)
                {
                    sql = sql + @" and ""BNSBLJ"" = ?";
                    parameters.Add(new OleDbParameter("BNSBLJ", entity.BNSBLJ));
                }
                // Parameters were appended in the same order as their ? marks, which OleDb needs
                // because it binds by position. Results come back in whatever order the database
                // returns, since no order by is added.
                List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> entities = ExecuteQuery<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>(sql, parameters, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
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
        #endregion

        #region 插入（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// <summary>
        /// 插入（通过实体作为参数）（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                // Only columns whose property is set appear in the statement, so unset columns are
                // left to the table's default or NULL. The column list and the values list are
                // built in two passes that must apply the same tests in the same order, or a
                // column would receive another field's value.
                string sql = @"insert into ""SB_YBNSR_ZZSSBTLJSJJNSSBB""(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + @"""ZJ"",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @"""CZWDBH"",";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + @"""CZWDXH"",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + @"""BBXMBM"",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @"""BBXMMC"",";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + @"""XM"",";
                }
                if (entity.DQSBS != null)
                {
                    sql = sql + @"""DQSBS"",";
                }
                if (entity.BNSBLJ != null)
                {
                    sql = sql + @"""BNSBLJ"",";
                }
                // Drops the trailing comma after the last column name; this assumes at least one
                // column was appended, so the last character is a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + @") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (entity.DQSBS != null)
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("DQSBS", entity.DQSBS));
                }
                if (entity.BNSBLJ != null)
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("BNSBLJ", entity.BNSBLJ));
                }
                // Drops the trailing comma after the last ?. With only ZJ and XM set, the text
                // ends as ("ZJ","XM") values (?,?), bound to ZJ then XM.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + @")";
                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// <summary>
        /// 更新（通过实体作为参数）（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                // Every column except ZJ is always assigned. A null or empty property is sent as
                // DBNull, so an entity filled only in part clears the columns it leaves unset
                // instead of keeping their stored values.
                string sql = @"update ""SB_YBNSR_ZZSSBTLJSJJNSSBB"" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @"""CZWDBH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Empty strings and nulls both become SQL NULL here, so this update never
                    // stores an empty string in CZWDBH; the same holds for the other string
                    // columns.
                    sql = sql + @"""CZWDBH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + @"""CZWDXH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + @"""CZWDXH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + @"""BBXMBM"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + @"""BBXMBM"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @"""BBXMMC"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + @"""BBXMMC"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + @"""XM"" = ?,";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                else
                {
                    sql = sql + @"""XM"" = ?,";
                    parameters.Add(new OleDbParameter("XM", DBNull.Value));
                }
                if (entity.DQSBS != null)
                {
                    sql = sql + @"""DQSBS"" = ?,";
                    parameters.Add(new OleDbParameter("DQSBS", entity.DQSBS));
                }
                else
                {
                    sql = sql + @"""DQSBS"" = ?,";
                    parameters.Add(new OleDbParameter("DQSBS", DBNull.Value));
                }
                if (entity.BNSBLJ != null)
                {
                    sql = sql + @"""BNSBLJ"" = ?,";
                    parameters.Add(new OleDbParameter("BNSBLJ", entity.BNSBLJ));
                }
                else
                {
                    sql = sql + @"""BNSBLJ"" = ?,";
                    parameters.Add(new OleDbParameter("BNSBLJ", DBNull.Value));
                }
                // All seven assignments are always appended, so the text always ends in a comma
                // here and the trim is needed before the where clause.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + @" where ""ZJ"" = ?";
                // ZJ is bound last because its ? comes last in the text; the quoted parameter name
                // does not affect positional binding. ZJ itself is never changed by this method.
                parameters.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// <summary>
        /// 删除（通过GUID作为参数）（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// </summary>
        /// <param name="deleteGUID">要删除实体的GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZSSBTLJSJJNSSBB(string deleteGUID)
        {
            try
            {
                string sql = @"delete from ""SB_YBNSR_ZZSSBTLJSJJNSSBB"" where ""ZJ"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // Removes the row or rows whose ZJ equals deleteGUID, and returns
                // ExecuteCompilation's result as is.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除（SB_YBNSR_ZZSSBTLJSJJNSSBB）
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZSSBTLJSJJNSSBBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row that shares the given CZWDBH, not just one, so all rows for
                // that value go in a single call.
                string sql = @"delete from ""SB_YBNSR_ZZSSBTLJSJJNSSBB"" where ""CZWDBH"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
