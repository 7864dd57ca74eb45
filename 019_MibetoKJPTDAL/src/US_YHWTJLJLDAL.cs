/*
 * Reads and writes rows of the US_YHWTJLJL table through OleDb by turning entity fields into SQL
 * text plus a list of positional parameters. Each method builds its SQL string and then hands it
 * to a BaseDAL helper. Selects go to ExecuteQuery together with the column map filled in by the
 * constructor. Insert, update and delete go to ExecuteCompilation. The query methods return null
 * rather than an empty list when nothing matches. Insert and the filter method skip empty fields,
 * while update writes every column and stores DBNull for the empty ones.
 */
using System;
using System.Data;

using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 数据访问类:US_YHWTJLJLDAL
    /// </summary>
    public class US_YHWTJLJLDAL :BaseDAL
    {
        /// <summary>
        /// Holds the seven table columns, each mapped to the same name. The constructor fills it
        /// and it is passed to each ExecuteQuery call, so a new column needs an entry here as well
        /// as in the SQL builders below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public US_YHWTJLJLDAL()
        {
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("F_YHWTGL_ZJ","F_YHWTGL_ZJ");
            entityMap.Add("TWNR","TWNR");
            entityMap.Add("TWSJ","TWSJ");
            entityMap.Add("HDNR","HDNR");
            entityMap.Add("HDSJ","HDSJ");
            entityMap.Add("HDR","HDR");
        }
        #region  BasicMethod

        #region QueryMethod
        /// <summary>
        /// 根据查询GUID查询一条US_YHWTJLJL数据记录
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>US_YHWTJLJL实体类</returns>
        ///<exception>操作失败时抛出该异常</exception>
        public US_YHWTJLJLEntity QueryUS_YHWTJLJLByGUID(string queryGUID)
        {
            try
            {
                // The ? is a positional OleDb placeholder. Values are bound in the order they are
                // added to the list, not by the name given to OleDbParameter, so the name
                // "QueryGUID" has no effect on matching.
                string sql = "select * from US_YHWTJLJL where ZJ = ?";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_YHWTJLJLEntity> entityList = this.ExecuteQuery<US_YHWTJLJLEntity>(sql,paramList,CommandType.Text,entityMap);
                // Only the first row is returned when several rows share the same ZJ, and null is
                // returned when none do.
                if (entityList.Count > 0)
                {
                    return entityList[0];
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
        /// 查询US_YHWTJLJL表所有数据记录
        /// </summary>
        /// <returns>US_YHWTJLJL实体类集合</returns>
        ///<exception>操作失败时抛出该异常</exception>
        public List<US_YHWTJLJLEntity> QueryUS_YHWTJLJLAll()
        {
            try
            {
                string sql = "select * from US_YHWTJLJL";
                List<US_YHWTJLJLEntity> entityList = this.ExecuteQuery<US_YHWTJLJLEntity>(sql,CommandType.Text,entityMap);
                // An empty table yields null, not an empty list, so callers must null-check before
                // iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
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
        /// 根据US_YHWTJLJLEntity查询条件筛选US_YHWTJLJL数据记录
        /// </summary>
        /// <param name="entity">US_YHWTJLJLEntity查询条件</param>
        /// <returns>US_YHWTJLJL实体类集合</returns>
        ///<exception>操作失败时抛出该异常</exception>
        public List<US_YHWTJLJLEntity> ScreenUS_YHWTJLJL(US_YHWTJLJLEntity entity)
        {
            try
            {
		        List<OleDbParameter> paramList=new List<OleDbParameter>();
                // The always-true "1=1" lets each optional filter below be appended with a leading
                // " and" without tracking whether it is the first condition. When no field is set,
                // the query returns all rows.
                string sql = "select * from US_YHWTJLJL where 1=1";
                // A null entity throws here on the first property access, and the exception
                // reaches the caller through the catch block.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.F_YHWTGL_ZJ))
                {
                    sql += " and F_YHWTGL_ZJ = ?";
                    paramList.Add(new OleDbParameter("F_YHWTGL_ZJ", entity.F_YHWTGL_ZJ));
                }
                if(!string.IsNullOrEmpty(entity.TWNR))
                {
                    // The text columns TWNR, HDNR and HDR use a substring match built with the ||
                    // concatenation operator around the bound value. For example, TWNR = "abc"
                    // becomes like '%abc%', while ZJ and F_YHWTGL_ZJ use exact equality.
                    sql += " and TWNR like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("TWNR", entity.TWNR));
                }
                // A date equal to 0001-01-01, the DateTime default, is treated as "not set" and
                // adds no condition. Any other date must match the stored TWSJ exactly.
                if (entity.TWSJ != null && entity.TWSJ != new DateTime(1,1,1)) {
                    sql += " and TWSJ = ?";
                    paramList.Add(new OleDbParameter("TWSJ", entity.TWSJ));
                }
                if(!string.IsNullOrEmpty(entity.HDNR))
                {
                    sql += " and HDNR like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("HDNR", entity.HDNR));
                }
                if(entity.HDSJ != null && entity.HDSJ != new DateTime(1,1,1))
                {
                    sql += " and HDSJ = ?";
                    paramList.Add(new OleDbParameter("HDSJ", entity.HDSJ));
                }
                if(!string.IsNullOrEmpty(entity.HDR))
                {
                    sql += " and HDR like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("HDR", entity.HDR));
                }
                // The parameter list was filled in the same order as the ? marks were appended,
                // which is what positional binding needs. Adding or reordering a filter must keep
                // the two in step.
                List<US_YHWTJLJLEntity> entityList = this.ExecuteQuery<US_YHWTJLJLEntity>(sql,paramList,CommandType.Text,entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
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
        #endregion QueryMethod

        #region UpdateMethod
         ///<summary>
         ///根据US_YHWTJLJLEntity数据实体插入数据记录
         ///</summary>
         ///<param name="entity">US_YHWTJLJLEntity数据实体</param>
         ///<returns>插入结果的数据记录条数</returns>
         ///<exception>操作失败时抛出该异常</exception>
         public int InsertUS_YHWTJLJL(US_YHWTJLJLEntity entity)
         {
            try
            {
                // The column list and the values list are built by two separate passes using
                // identical conditions in identical order. If one pass changes without the other,
                // the column count and ? count, or their pairing, no longer match.
                string sql = "insert into US_YHWTJLJL(";
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }
                if(!string.IsNullOrEmpty(entity.F_YHWTGL_ZJ))
                {
                    sql += "F_YHWTGL_ZJ,";
                }
                if(!string.IsNullOrEmpty(entity.TWNR))
                {
                    sql += "TWNR,";
                }
                // Dates here are only checked against null, not against 0001-01-01 as in the
                // filter method, so a default date is still included in the insert.
                if (entity.TWSJ != null)
                {
                    sql += "TWSJ,";
                }
                if(!string.IsNullOrEmpty(entity.HDNR))
                {
                    sql += "HDNR,";
                }
                if (entity.HDSJ != null)
                {
                    sql += "HDSJ,";
                }
                if(!string.IsNullOrEmpty(entity.HDR))
                {
                    sql += "HDR,";
                }
                // Drops the trailing comma left by the last included column. For example, "insert
                // into US_YHWTJLJL(ZJ,TWNR," becomes "insert into US_YHWTJLJL(ZJ,TWNR".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> paramList=new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.F_YHWTGL_ZJ))
                {
                    sql += "?,";
                    paramList.Add(new OleDbParameter("F_YHWTGL_ZJ", entity.F_YHWTGL_ZJ));
                }
                if(!string.IsNullOrEmpty(entity.TWNR))
                {
                    sql += "?,";
                    paramList.Add(new OleDbParameter("TWNR", entity.TWNR));
                }
                if (entity.TWSJ != null)
                {
                    sql += "?,";
                    paramList.Add(new OleDbParameter("TWSJ", entity.TWSJ));
                }
                if(!string.IsNullOrEmpty(entity.HDNR))
                {
                    sql += "?,";
                    paramList.Add(new OleDbParameter("HDNR", entity.HDNR));
                }
                if (entity.HDSJ != null)
                {
                    sql += "?,";
                    paramList.Add(new OleDbParameter("HDSJ", entity.HDSJ));
                }
                if(!string.IsNullOrEmpty(entity.HDR))
                {
                    sql += "?,";
                    paramList.Add(new OleDbParameter("HDR", entity.HDR));
                }
                // Removes the trailing comma of the last ? before closing the values list. With ZJ
                // and TWNR set, the result is "(ZJ,TWNR) values (?,?)" with two parameters.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the result of ExecuteCompilation, which the method documents as the
                // number of rows inserted.
                return this.ExecuteCompilation(sql,paramList,CommandType.Text);
            }
            catch (Exception ex)
            {
                 throw ex;
            }
        }

         ///<summary>
         ///根据US_YHWTJLJLEntity数据实体更新数据记录
         ///</summary>
         ///<param name="entity">US_YHWTJLJLEntity数据实体</param>
         ///<returns>更新结果的数据记录条数</returns>
         ///<exception>操作失败时抛出该异常</exception>
        public int UpdateUS_YHWTJLJL(US_YHWTJLJLEntity entity)
        {
            try
            {
                // Every non-key column is always assigned. An empty string or default date writes
                // DBNull, so this overwrites the whole row rather than changing only the fields
                // that were filled in.
                string sql = "update US_YHWTJLJL set ";
                List<OleDbParameter> paramList=new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.F_YHWTGL_ZJ))
                {
                    sql += "F_YHWTGL_ZJ = ?,";
                    paramList.Add(new OleDbParameter("F_YHWTGL_ZJ", entity.F_YHWTGL_ZJ));
                }else{
					sql += "F_YHWTGL_ZJ = ?,";
                    paramList.Add(new OleDbParameter("F_YHWTGL_ZJ",DBNull.Value));
				}
                if(!string.IsNullOrEmpty(entity.TWNR))
                {
                    sql += "TWNR = ?,";
                    paramList.Add(new OleDbParameter("TWNR", entity.TWNR));
                }else{
					sql += "TWNR = ?,";
                    paramList.Add(new OleDbParameter("TWNR",DBNull.Value));
				}
                // A default date (0001-01-01) is stored as NULL. Any other value is passed through
                // to_date with the given format string.
                if (entity.TWSJ != new DateTime(1,1,1))
                {
                    sql += "TWSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("TWSJ", entity.TWSJ));
                }else{
					sql += "TWSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("TWSJ",DBNull.Value));
				}
                if(!string.IsNullOrEmpty(entity.HDNR))
                {
                    sql += "HDNR = ?,";
                    paramList.Add(new OleDbParameter("HDNR", entity.HDNR));
                }else{
					sql += "HDNR = ?,";
                    paramList.Add(new OleDbParameter("HDNR",DBNull.Value));
				}
                if (entity.HDSJ != null && entity.HDSJ != new DateTime(1, 1, 1))
                {
                    sql += "HDSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("HDSJ", entity.HDSJ));
                }
                else
                {
                    sql += "HDSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("HDSJ",DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.HDR))
                {
                    sql += "HDR = ?,";
                    paramList.Add(new OleDbParameter("HDR", entity.HDR));
                }else{
					sql += "HDR = ?,";
                    paramList.Add(new OleDbParameter("HDR",DBNull.Value));
				}
                // Strips the comma after the last assignment, HDR, before the WHERE clause is
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added last because its ? is the last placeholder in the
                // statement. Moving this clause requires moving the parameter with it.
                sql += " where ZJ = ?";
                paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                return this.ExecuteCompilation(sql,paramList,CommandType.Text);
            }
            catch (Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// Deletes the rows whose ZJ equals the given value and returns the count reported by
        /// ExecuteCompilation. That count is 0 when nothing matched.
        /// </summary>
        public int DeleteUS_YHWTJLJL(string deleteGUID)
        {
            try
            {
                string sql = "delete from US_YHWTJLJL where ZJ = ?";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql,paramList,CommandType.Text);
            }
            catch (Exception ex)
            {
                 throw ex;
            }
        }
        #endregion UpdateMethod

        #endregion  BasicMethod
    }
}
