/*
 * Reads and writes rows of the US_SJKBBGL2 table through OleDb and the query and execute helpers
 * inherited from BaseDAL. Each row is keyed by ZJ and carries a version number BBH and a flag
 * QYBZ. Every statement is built as SQL text with ? placeholders. Parameters are appended in the
 * same order as those placeholders, because OleDb binds them by position, not by name. Query
 * methods hand the shared entityMap to ExecuteQuery, and write methods return the integer that
 * ExecuteCompilation gives back; the last two methods read the flagged row's BBH and list rows
 * above a given BBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.Entity;


namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 实体类US_SJKBBGL2 (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class US_SJKBBGL2DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property pairs, identical on both sides, passed to every ExecuteQuery call in
        /// this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>()
        {
            { "ZJ", "ZJ" },
            { "BBH", "BBH" },
            { "QYBZ", "QYBZ" },
            { "GXR", "GXR" },
            { "GCSJ", "GCSJ" },
            { "GXNR", "GXNR" },
        };        
        /// <summary>
        /// 通过GUID查询实体
        /// </summary>
        /// <param name="queryGUID">实体GUID</param>
        public Mibeto.KJPT.Entity.US_SJKBBGL2Entity QueryUS_SJKBBGL2ByGUID(string queryGUID)
        {
           // Looks up one row by its ZJ key and returns the first row the query yields, or null
           // when none matches. The name QueryGUID on the parameter is only a label, since the
           // single ? is bound by position.
           try
           {
               string sql = @"select * from US_SJKBBGL2 where ZJ = ?";
               List<OleDbParameter> parameters = new List<OleDbParameter>();
               parameters.Add(new OleDbParameter("QueryGUID",queryGUID));

               List<Mibeto.KJPT.Entity.US_SJKBBGL2Entity> list = this.ExecuteQuery<Mibeto.KJPT.Entity.US_SJKBBGL2Entity>(sql, parameters, CommandType.Text, entityMap);
               if(list.Count > 0)
               {
                   return list[0];
               }
               else
               {
                   return null;
               }
           }
           catch(Exception ex)
           {
               throw ex;
           }
        }

        /// <summary>
        /// 查询全部实体
        /// </summary>
        public List<Mibeto.KJPT.Entity.US_SJKBBGL2Entity> QueryUS_SJKBBGL2All()
        {
            // Returns every row of the table, or null rather than an empty list when there are
            // none, so callers must check for null before iterating.
            try
            {
                string sql = @"select * from US_SJKBBGL2";

                List<Mibeto.KJPT.Entity.US_SJKBBGL2Entity> list = this.ExecuteQuery<Mibeto.KJPT.Entity.US_SJKBBGL2Entity>(sql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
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
        /// 查询筛选实体
        /// </summary>
        /// <param name="entity">筛选实体</param>
        public List<Mibeto.KJPT.Entity.US_SJKBBGL2Entity> ScreenUS_SJKBBGL2(Mibeto.KJPT.Entity.US_SJKBBGL2Entity entity)
        {
            // Builds an AND filter from whichever properties of entity are set. Strings count when
            // non-empty, BBH and QYBZ when non-null, and GCSJ when neither null nor DateTime(0).
            // ZJ, BBH, QYBZ and GCSJ must match exactly, while GXR and GXNR match as substrings.
            // An entity with nothing set returns all rows, and a filter with no match returns
            // null.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every condition below start with " and " without
                // tracking which one comes first.
                string sql = @"select * from US_SJKBBGL2 where 1=1";

                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ",entity.ZJ));
                }
                if (null != entity.BBH)
                {
                    sql += " and BBH = ?";
                    parameters.Add(new OleDbParameter("BBH",entity.BBH));
                }
                if (null != entity.QYBZ)
                {
                    sql += " and QYBZ = ?";
                    parameters.Add(new OleDbParameter("QYBZ",entity.QYBZ));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    // The database joins the wildcards around the bound value with ||, so a GXR of
                    // "ab" matches stored values such as "xaby" while the value itself is never
                    // spliced into the SQL text.
                    sql += " and GXR like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXR",entity.GXR));
                }
                // new DateTime(0) equals DateTime.MinValue and is treated as no date given, the
                // same test that insert and update use.
                if (null != entity.GCSJ && new DateTime(0)!= entity.GCSJ)
                {
                    sql += " and GCSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Sends the date as text in the layout to_date parses: .NET yyyy-MM-dd
                    // HH:mm:ss corresponds to yyyy-mm-dd hh24:mi:ss with 24-hour hours, so 2 PM is
                    // sent as 14.
                    parameters.Add(new OleDbParameter("GCSJ",Convert.ToDateTime(entity.GCSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if(!string.IsNullOrEmpty(entity.GXNR))
                {
                    sql += " and GXNR like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXNR",entity.GXNR));
                }

                List<Mibeto.KJPT.Entity.US_SJKBBGL2Entity> list = this.ExecuteQuery<Mibeto.KJPT.Entity.US_SJKBBGL2Entity>(sql, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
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
        /// 插入实体
        /// </summary>
        /// <param name="entity">数据实体</param>
        public int InsertUS_SJKBBGL2(Mibeto.KJPT.Entity.US_SJKBBGL2Entity entity)
        {
            // Writes only the columns whose values are set, using the same tests as the filter.
            // Column names are listed in a first pass and placeholders in a second, so both passes
            // must test the same properties in the same order or columns and values fall out of
            // step. With only ZJ and BBH set, the statement becomes insert into
            // US_SJKBBGL2(ZJ,BBH) values (?,?).
            try
            {
                string sql = "insert into US_SJKBBGL2(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }
                if(null != entity.BBH)
                {
                    sql += "BBH,";
                }
                if(null != entity.QYBZ)
                {
                    sql += "QYBZ,";
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR,";
                }
                if (null != entity.GCSJ && new DateTime(0) != entity.GCSJ)
                {
                    sql += "GCSJ,";
                }
                if(!string.IsNullOrEmpty(entity.GXNR))
                {
                    sql += "GXNR,";
                }
                
                // Each column name was appended with a trailing comma; this drops the last one
                // before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(null != entity.BBH)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if(null != entity.QYBZ)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (null != entity.GCSJ && new DateTime(0) != entity.GCSJ)
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GCSJ", entity.GCSJ));
                }
                if(!string.IsNullOrEmpty(entity.GXNR))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GXNR", entity.GXNR));
                }

                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }   
        }

        /// <summary>
        /// 修改实体
        /// </summary>
        /// <param name="entity">数据实体</param>
        public int UpdateUS_SJKBBGL2(Mibeto.KJPT.Entity.US_SJKBBGL2Entity entity)
        {
            // Updates the row whose ZJ equals entity.ZJ. BBH and QYBZ are written only when
            // non-null and otherwise keep their stored values. GXR, GCSJ and GXNR are always
            // written, so leaving them empty in the entity clears them to database null.
            try
            {
                string sql = "update US_SJKBBGL2 set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if(null != entity.BBH)
                {
                    sql += "BBH = ?,";
                    parameters.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if(null != entity.QYBZ)
                {
                    sql += "QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "GXR = ?,";
                    parameters.Add(new OleDbParameter("GXR", DBNull.Value));                      
                }
                if (null != entity.GCSJ && new DateTime(0) != entity.GCSJ)
                {
                    sql += "GCSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GCSJ", entity.GCSJ));
                }
                else
                {
                    // With no date given, a database null is bound inside to_date, so GCSJ becomes
                    // null instead of keeping its old value.
                    sql += "GCSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GCSJ", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.GXNR))
                {
                    sql += "GXNR = ?,";
                    parameters.Add(new OleDbParameter("GXNR", entity.GXNR));
                }
                else
                {
                    sql += "GXNR = ?,";
                    parameters.Add(new OleDbParameter("GXNR", DBNull.Value));                      
                }

                // Drops the comma after the last SET assignment; the ZJ parameter goes in last
                // because its placeholder is the final one in the statement.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = ?";
                parameters.Add(new OleDbParameter("ZJ",entity.ZJ));

                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="deleteGUID">删除实体GUID</param>
        public int DeleteUS_SJKBBGL2(string deleteGUID)
        {
            // Deletes the row whose ZJ equals deleteGUID and returns the ExecuteCompilation
            // result.
            try
            {
                string sql = @"delete from US_SJKBBGL2 where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID",deleteGUID));
           
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>获取服务器数据库的当前版本</summary>
        public long GetServerDataBaseVersion()
        {
            // Returns the BBH of the first row flagged QYBZ = 1 as a long, or -1 when no row
            // carries the flag. The query has no ORDER BY, so if several rows are flagged, the
            // database decides which one comes first.
            try
            {
                string sql = @"select * from US_SJKBBGL2 where QYBZ = 1";
                List<Mibeto.KJPT.Entity.US_SJKBBGL2Entity> list = ExecuteQuery<Mibeto.KJPT.Entity.US_SJKBBGL2Entity>(sql, CommandType.Text, entityMap);
                if(list.Count>0)
                    return Convert.ToInt64(list[0].BBH);
                else
                    return -1;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>获取更新数据库信息</summary>
        /// <param name="BBH">数据库版本</param>
        public List<Mibeto.KJPT.Entity.US_SJKBBGL2Entity> GetServerDataBaseMessage(long? BBH)
        {
            // Returns rows whose BBH is greater than the argument in ascending BBH order, or all
            // rows in that order when the argument is null. Unlike the other list queries, the
            // ExecuteQuery result is returned as is, without turning an empty result into null.
            try
            {
                string sql;
                if(BBH!=null)
                {
                    sql = @"select * from US_SJKBBGL2 where BBH > ? order by BBH";
                    List<OleDbParameter> parameters = new List<OleDbParameter>();
                    parameters.Add(new OleDbParameter("BBH", BBH));
                    return ExecuteQuery<Mibeto.KJPT.Entity.US_SJKBBGL2Entity>(sql, parameters, CommandType.Text, entityMap);
                }
                else
                {
                    sql = @"select * from US_SJKBBGL2 order by BBH";
                    return ExecuteQuery<Mibeto.KJPT.Entity.US_SJKBBGL2Entity>(sql, CommandType.Text, entityMap);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
