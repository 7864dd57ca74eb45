/*
 * Reads and writes rows of the SB_YBNSR_ZZSSBZB table through BaseDAL, pairing SQL text that uses
 * positional ? placeholders with an OleDbParameter list built in the same order. The three query
 * methods hand entityMap to ExecuteQuery and return entities or null; insert, update and both
 * deletes hand their SQL to ExecuteCompilation and return its int. ZJ selects a single row, while
 * CZWDBH can select several, and the filter method returns its matches sorted by CZWDXH. Table and
 * column names are unquoted, so the database resolves them under its usual rules for unquoted
 * identifiers.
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
    /// 一般纳税人增值税纳税申报表（适用于增值税一般纳税人）主表
    /// </summary>
    public class SB_YBNSR_ZZSSBZBDAL : BaseDAL
    {
        /// <summary>
        /// 实体映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 一般纳税人增值税纳税申报表（适用于增值税一般纳税人）主表
        /// </summary>
        public SB_YBNSR_ZZSSBZBDAL()
        {
            // One entry per column used in the SQL below, nine in all, each pairing a name with
            // itself; the map is passed to ExecuteQuery with every query. Dictionary.Add throws if
            // a key is added twice.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BYYBHW", "BYYBHW");
            entityMap.Add("LJYBHW", "LJYBHW");
            entityMap.Add("BYJZJT", "BYJZJT");
            entityMap.Add("LJJZJT", "LJJZJT");
        }

        #region 查询（SB_YBNSR_ZZSSBZB）
        /// <summary>
        /// 根据GUID查询（SB_YBNSR_ZZSSBZB）得到单个实体
        /// </summary>
        /// <param name="queryGUID">查询实体GUID</param>
        /// <returns></returns>
        public SB_YBNSR_ZZSSBZBEntity QuerySB_YBNSR_ZZSSBZBByGUID(string queryGUID)
        {
            try
            {
                // OleDb binds the single ? by position, so the parameter name QueryGUID is not
                // used to match it.
                string sql = @"select * from SB_YBNSR_ZZSSBZB where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZSSBZBEntity> entities = ExecuteQuery<SB_YBNSR_ZZSSBZBEntity>(sql, parameters, CommandType.Text, entityMap);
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
                // Any failure from building or running the query is passed on to the caller
                // unchanged; nothing here logs or swallows it.
                throw ex;
            }
        }

        /// <summary>
        /// 查询（SB_YBNSR_ZZSSBZB）得到所有实体
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSSBZBEntity> QuerySB_YBNSR_ZZSSBZBAll()
        {
            try
            {
                string sql = @"select * from SB_YBNSR_ZZSSBZB";
                List<SB_YBNSR_ZZSSBZBEntity> entities = ExecuteQuery<SB_YBNSR_ZZSSBZBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null instead of an empty list, so callers must test for
                // null before looping over the result.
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
        /// 根据条件筛选（SB_YBNSR_ZZSSBZB）
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSSBZBEntity> ScreenSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The 1=1 seed lets each optional condition start with " and" no matter which
                // conditions came first. With no property set, the filter returns the whole table
                // in CZWDXH order.
                string sql = @"select * from SB_YBNSR_ZZSSBZB where 1=1";
                // String properties filter only when neither null nor empty, so an empty string
                // cannot be used to search for blank values.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + @" and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @" and CZWDBH = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH and the four amount columns BYYBHW, LJYBHW, BYJZJT and LJJZJT are tested
                // only against null, so any non-null value adds an exact-match condition.
                if(entity.CZWDXH != null)
                {
                    sql = sql + @" and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // BBXMBM and BBXMMC match as substrings: || joins % wildcards around the bound
                    // value, so BBXMMC "abc" matches a stored "xabcy". A % or _ inside the value
                    // also acts as a wildcard under LIKE.
                    sql = sql + @" and BBXMBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @" and BBXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if(entity.BYYBHW != null)
                {
                    sql = sql + @" and BYYBHW = ?";
                    parameters.Add(new OleDbParameter("BYYBHW", entity.BYYBHW));
                }
                if(entity.LJYBHW != null)
                {
                    sql = sql + @" and LJYBHW = ?";
                    parameters.Add(new OleDbParameter("LJYBHW", entity.LJYBHW));
                }
                if(entity.BYJZJT != null)
                {
                    sql = sql + @" and BYJZJT = ?";
                    parameters.Add(new OleDbParameter("BYJZJT", entity.BYJZJT));
                }
                if(entity.LJJZJT != null)
                {
                    sql = sql + @" and LJJZJT = ?";
                    parameters.Add(new OleDbParameter("LJJZJT", entity.LJJZJT));
                }
                // The order by is appended after all conditions, so results are always sorted by
                // CZWDXH. For example, an entity with only CZWDBH "X" gives where 1=1 and CZWDBH =
                // ? order by CZWDXH, bound to X.
                sql = sql + @" order by CZWDXH";
                // Parameters were added in the same order as their ? marks, which positional OleDb
                // binding needs. No matching row returns null.
                List<SB_YBNSR_ZZSSBZBEntity> entities = ExecuteQuery<SB_YBNSR_ZZSSBZBEntity>(sql, parameters, CommandType.Text, entityMap);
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

        #region 插入（SB_YBNSR_ZZSSBZB）
        /// <summary>
        /// 插入（通过实体作为参数）（SB_YBNSR_ZZSSBZB）
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                // Only properties that are set become columns, so the rest are left to the table's
                // default or NULL. The column pass and the values pass below must test the same
                // properties in the same order, or values would land in the wrong columns.
                string sql = @"insert into SB_YBNSR_ZZSSBZB(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + @"ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @"CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + @"CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + @"BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @"BBXMMC,";
                }
                if (entity.BYYBHW != null)
                {
                    sql = sql + @"BYYBHW,";
                }
                if (entity.LJYBHW != null)
                {
                    sql = sql + @"LJYBHW,";
                }
                if (entity.BYJZJT != null)
                {
                    sql = sql + @"BYJZJT,";
                }
                if (entity.LJJZJT != null)
                {
                    sql = sql + @"LJJZJT,";
                }
                // Removes the comma after the last column name; this assumes at least one property
                // was set, so the last character is a comma.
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
                if (entity.BYYBHW != null)
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("BYYBHW", entity.BYYBHW));
                }
                if (entity.LJYBHW != null)
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("LJYBHW", entity.LJYBHW));
                }
                if (entity.BYJZJT != null)
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("BYJZJT", entity.BYJZJT));
                }
                if (entity.LJJZJT != null)
                {
                    sql = sql + @"?,";
                    parameters.Add(new OleDbParameter("LJJZJT", entity.LJJZJT));
                }
                // Removes the comma after the last ?. With only ZJ, CZWDXH and LJJZJT set, the
                // text ends as (ZJ,CZWDXH,LJJZJT) values (?,?,?), bound in that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + @")";
                // ExecuteCompilation's int result is returned to the caller unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新（SB_YBNSR_ZZSSBZB）
        /// <summary>
        /// 更新（通过实体作为参数）（SB_YBNSR_ZZSSBZB）
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateSB_YBNSR_ZZSSBZB(SB_YBNSR_ZZSSBZBEntity entity)
        {
            try
            {
                // Every column except ZJ is always assigned, so this overwrites the whole row: any
                // property left null or empty is stored as NULL, not kept as it was. Callers that
                // change one field should load the row first and pass it back complete.
                string sql = @"update SB_YBNSR_ZZSSBZB set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @"CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Empty strings and nulls both become DBNull, so an empty CZWDBH, BBXMBM or
                    // BBXMMC is stored as NULL.
                    sql = sql + @"CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + @"CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + @"CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + @"BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + @"BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @"BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + @"BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.BYYBHW != null)
                {
                    sql = sql + @"BYYBHW = ?,";
                    parameters.Add(new OleDbParameter("BYYBHW", entity.BYYBHW));
                }
                else
                {
                    sql = sql + @"BYYBHW = ?,";
                    parameters.Add(new OleDbParameter("BYYBHW", DBNull.Value));
                }
                if (entity.LJYBHW != null)
                {
                    sql = sql + @"LJYBHW = ?,";
                    parameters.Add(new OleDbParameter("LJYBHW", entity.LJYBHW));
                }
                else
                {
                    sql = sql + @"LJYBHW = ?,";
                    parameters.Add(new OleDbParameter("LJYBHW", DBNull.Value));
                }
                if (entity.BYJZJT != null)
                {
                    sql = sql + @"BYJZJT = ?,";
                    parameters.Add(new OleDbParameter("BYJZJT", entity.BYJZJT));
                }
                else
                {
                    sql = sql + @"BYJZJT = ?,";
                    parameters.Add(new OleDbParameter("BYJZJT", DBNull.Value));
                }
                if (entity.LJJZJT != null)
                {
                    sql = sql + @"LJJZJT = ?,";
                    parameters.Add(new OleDbParameter("LJJZJT", entity.LJJZJT));
                }
                else
                {
                    sql = sql + @"LJJZJT = ?,";
                    parameters.Add(new OleDbParameter("LJJZJT", DBNull.Value));
                }
                // All eight assignments are always appended, so the text always ends in a comma at
                // this point and must be trimmed before the where clause.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + @" where ZJ = ?";
                // ZJ is bound last to match its ? at the end of the text. It only selects the row;
                // this method never changes ZJ.
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除（SB_YBNSR_ZZSSBZB）
        /// <summary>
        /// 删除（通过GUID作为参数）（SB_YBNSR_ZZSSBZB）
        /// </summary>
        /// <param name="deleteGUID">要删除实体的GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZSSBZB(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals deleteGUID and returns
                // ExecuteCompilation's result as is.
                string sql = @"delete from SB_YBNSR_ZZSSBZB where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据CZWDBH删除（SB_YBNSR_ZZSSBZB）
        /// <summary>
        /// 根据CZWDBH删除（SB_YBNSR_ZZSSBZB）
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZSSBZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row sharing the given CZWDBH, so one call clears all rows for that
                // value, not just one.
                string sql = @"delete from SB_YBNSR_ZZSSBZB where CZWDBH = ?";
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
