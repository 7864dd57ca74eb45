/*
 * Reads and writes rows of the US_SKJBBMX2 table through OleDb and the BaseDAL helpers. Each row
 * has a key ZJ, a version number BBH, a flag QYBZ and a number JBZXSX that the version query sorts
 * by within each BBH. Statements are assembled from text with ? placeholders, and parameters are
 * appended in placeholder order because OleDb binds them by position. Query methods pass entityMap
 * to ExecuteQuery, and write methods return the integer from ExecuteCompilation.
 * GetUpdateDataBaseCommand returns the flagged rows of every BBH above a given one, sorted by BBH
 * and then JBZXSX.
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
    /// 实体类US_SKJBBMX2 (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class US_SKJBBMX2DAL : BaseDAL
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
            { "GXSJ", "GXSJ" },
            { "GXML", "GXML" },
            { "GXR", "GXR" },
            { "GXMLWZ", "GXMLWZ" },
            { "JBZXSX", "JBZXSX" },
        };
        /// <summary>
        /// 通过GUID查询实体
        /// </summary>
        /// <param name="queryGUID">实体GUID</param>
        public Mibeto.KJPT.Entity.US_SKJBBMX2Entity QueryUS_SKJBBMX2ByGUID(string queryGUID)
        {
           // Fetches the row whose ZJ equals queryGUID, or returns null when none matches. The
           // QueryGUID name on the parameter has no effect on binding.
           try
           {
               string sql = @"select * from US_SKJBBMX2 where ZJ = ?";
               List<OleDbParameter> parameters = new List<OleDbParameter>();
               parameters.Add(new OleDbParameter("QueryGUID",queryGUID));

               List<Mibeto.KJPT.Entity.US_SKJBBMX2Entity> list = this.ExecuteQuery<Mibeto.KJPT.Entity.US_SKJBBMX2Entity>(sql, parameters, CommandType.Text, entityMap);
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
        public List<Mibeto.KJPT.Entity.US_SKJBBMX2Entity> QueryUS_SKJBBMX2All()
        {
            // Returns all rows, or null when the table is empty, so a caller iterating the result
            // must handle null.
            try
            {
                string sql = @"select * from US_SKJBBMX2";

                List<Mibeto.KJPT.Entity.US_SKJBBMX2Entity> list = this.ExecuteQuery<Mibeto.KJPT.Entity.US_SKJBBMX2Entity>(sql, CommandType.Text, entityMap);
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
        public List<Mibeto.KJPT.Entity.US_SKJBBMX2Entity> ScreenUS_SKJBBMX2(Mibeto.KJPT.Entity.US_SKJBBMX2Entity entity)
        {
            // Combines the set properties of entity into an AND filter. Strings count only when
            // non-empty, GXSJ only when neither null nor DateTime(0), and every other property
            // when non-null. GXML and GXR are substring matches, and every other condition is an
            // exact match. An entity with nothing set returns all rows, and no match returns null.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // 1=1 is always true and lets each optional condition begin with " and ".
                string sql = @"select * from US_SKJBBMX2 where 1=1";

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
                // DateTime(0) equals DateTime.MinValue and stands for no time given, here and in
                // insert and update.
                if (null != entity.GXSJ && new DateTime(0)!= entity.GXSJ)
                {
                    sql += " and GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Formats the time as text that to_date can parse: .NET HH matches hh24 and mm
                    // matches mi, so 9:05:30 PM is sent as 21:05:30.
                    parameters.Add(new OleDbParameter("GXSJ",Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if(!string.IsNullOrEmpty(entity.GXML))
                {
                    // The database concatenates the wildcards around the bound value, so a GXML of
                    // "abc" matches any stored value containing abc.
                    sql += " and GXML like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXML",entity.GXML));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and GXR like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXR",entity.GXR));
                }
                if (null != entity.GXMLWZ)
                {
                    sql += " and GXMLWZ = ?";
                    parameters.Add(new OleDbParameter("GXMLWZ",entity.GXMLWZ));
                }
                if (null != entity.JBZXSX)
                {
                    sql += " and JBZXSX = ?";
                    parameters.Add(new OleDbParameter("JBZXSX",entity.JBZXSX));
                }

                List<Mibeto.KJPT.Entity.US_SKJBBMX2Entity> list = this.ExecuteQuery<Mibeto.KJPT.Entity.US_SKJBBMX2Entity>(sql, parameters, CommandType.Text, entityMap);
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
        public int InsertUS_SKJBBMX2(Mibeto.KJPT.Entity.US_SKJBBMX2Entity entity)
        {
            // Inserts only the columns that are set, using the same tests as the filter. The first
            // pass lists column names, and the second adds one placeholder and one parameter per
            // column. The tests and their order must be identical in both passes, or columns and
            // values pair up wrongly. With ZJ, BBH and JBZXSX set, the statement becomes insert
            // into US_SKJBBMX2(ZJ,BBH,JBZXSX) values (?,?,?).
            try
            {
                string sql = "insert into US_SKJBBMX2(";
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
                if (null != entity.GXSJ && new DateTime(0) != entity.GXSJ)
                {
                    sql += "GXSJ,";
                }
                if(!string.IsNullOrEmpty(entity.GXML))
                {
                    sql += "GXML,";
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR,";
                }
                if (null != entity.GXMLWZ)
                {
                    sql += "GXMLWZ,";
                }
                if (null != entity.JBZXSX)
                {
                    sql += "JBZXSX,";
                }
                
                // Removes the comma left after the last column name before the values list starts.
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
                if (null != entity.GXSJ && new DateTime(0) != entity.GXSJ)
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if(!string.IsNullOrEmpty(entity.GXML))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GXML", entity.GXML));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (null != entity.GXMLWZ)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GXMLWZ", entity.GXMLWZ));
                }
                if (null != entity.JBZXSX)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("JBZXSX", entity.JBZXSX));
                }

                // Removes the comma after the last placeholder before the values list is closed.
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
        public int UpdateUS_SKJBBMX2(Mibeto.KJPT.Entity.US_SKJBBMX2Entity entity)
        {
            // Updates the row whose ZJ equals entity.ZJ. BBH and QYBZ change only when non-null.
            // GXSJ, GXML, GXR, GXMLWZ and JBZXSX are always assigned, so an unset value in the
            // entity clears that column to database null instead of keeping it.
            try
            {
                string sql = "update US_SKJBBMX2 set ";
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
                if (null != entity.GXSJ && new DateTime(0) != entity.GXSJ)
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    // Binds database null through to_date, so GXSJ is set to null when the entity
                    // has no time.
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.GXML))
                {
                    sql += "GXML = ?,";
                    parameters.Add(new OleDbParameter("GXML", entity.GXML));
                }
                else
                {
                    sql += "GXML = ?,";
                    parameters.Add(new OleDbParameter("GXML", DBNull.Value));                      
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
                if (null != entity.GXMLWZ)
                {
                    sql += "GXMLWZ = ?,";
                    parameters.Add(new OleDbParameter("GXMLWZ", entity.GXMLWZ));
                }
                else
                {
                    sql += "GXMLWZ = ?,";
                    parameters.Add(new OleDbParameter("GXMLWZ", DBNull.Value));                      
                }
                if (null != entity.JBZXSX)
                {
                    sql += "JBZXSX = ?,";
                    parameters.Add(new OleDbParameter("JBZXSX", entity.JBZXSX));
                }
                else
                {
                    sql += "JBZXSX = ?,";
                    parameters.Add(new OleDbParameter("JBZXSX", DBNull.Value));                      
                }

                // Drops the comma after the last SET assignment and appends the key condition; the
                // ZJ parameter is added last to match that final placeholder.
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
        public int DeleteUS_SKJBBMX2(string deleteGUID)
        {
            // Deletes the row whose ZJ equals deleteGUID and returns the ExecuteCompilation
            // result.
            try
            {
                string sql = @"delete from US_SKJBBMX2 where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID",deleteGUID));
           
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>获取更新数据库的语句</summary>
        /// <param name="BBH">数据库版本</param>
        public List<Mibeto.KJPT.Entity.US_SKJBBMX2Entity> GetUpdateDataBaseCommand(long? BBH)
        {
            // Both branches return only rows flagged QYBZ = 1 and pass the ExecuteQuery result
            // through as is, without the empty-to-null step used by the other list queries.
            try
            {
                string sql;
                if(BBH!=null)
                {
                    // Returns active scripts (QYBZ = 1) from every version above BBH, ordered by
                    // version and then by JBZXSX within each version. Scripts are therefore
                    // grouped by version. With BBH 3, active rows of version 4 come back before
                    // those of version 5, each group sorted by JBZXSX.
                    sql = @"select * from US_SKJBBMX2 where BBH > ? and QYBZ = 1 order by BBH, JBZXSX";
                    List<OleDbParameter> parameters = new List<OleDbParameter>();
                    parameters.Add(new OleDbParameter("BBH", BBH));
                    return ExecuteQuery<Mibeto.KJPT.Entity.US_SKJBBMX2Entity>(sql, parameters, CommandType.Text, entityMap);
                }
                else
                {
                    // With no version given, all flagged rows come back with the highest BBH first
                    // and no ordering by JBZXSX, the opposite direction from the branch above.
                    sql = @"select * from US_SKJBBMX2 where QYBZ = 1 order by BBH desc";
                    return ExecuteQuery<Mibeto.KJPT.Entity.US_SKJBBMX2Entity>(sql, CommandType.Text, entityMap);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
