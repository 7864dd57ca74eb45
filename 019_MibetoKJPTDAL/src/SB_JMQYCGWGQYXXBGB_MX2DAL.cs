/*
 * Builds parameterized select, insert, update and delete statements for the SB_JMQYCGWGQYXXBGB_MX2
 * table and runs them through ExecuteQuery and ExecuteCompilation, both inherited from BaseDAL.
 * Rows are keyed by ZJ. CZWDBH groups rows so that they can be deleted together. The select
 * methods pass the shared entityMap with each query, and they return null instead of an empty list
 * when nothing matches. Each statement uses positional "?" placeholders, so each method adds its
 * OleDbParameter objects in exactly the order the placeholders appear in the SQL text. Every
 * method catches any exception and throws it again.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System;

namespace Mibeto.KJPT.DAL
{
   /// <summary>
   /// 类名：SB_JMQYCGWGQYXXBGB_MX2,
   /// 描述：接受纳税人变更外国企业信息表数据接口
   /// </summary>
   public class SB_JMQYCGWGQYXXBGB_MX2DAL:BaseDAL
    {
        /// <summary>
        /// Maps each column name to an identical name, one entry for each of the twelve columns. It
        /// is filled once in the constructor and passed unchanged to every ExecuteQuery call. A new
        /// column needs its own entry here, and Dictionary.Add throws if the same key is added
        /// twice.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap before any query method can run, so every instance starts with the full
        /// twelve-entry map.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX2DAL(){
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("ZGJMGRXM","ZGJMGRXM");
            entityMap.Add("ZGJNCZD","ZGJNCZD");
            entityMap.Add("SFSBH","SFSBH");
            entityMap.Add("ZJZL","ZJZL");
            entityMap.Add("ZW","ZW");
            entityMap.Add("RZRQ_Q","RZRQ_Q");
            entityMap.Add("RZRQ_Z","RZRQ_Z");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
        }	
		    /// <summary>
        /// 通过GUID查询记录表SB_JMQYCGWGQYXXBGB_MX2
        /// ZJ
        /// </summary>
         public SB_JMQYCGWGQYXXBGB_MX2Entity QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(string queryGUID)
        {
            try
            {
                // Matches the key column exactly, and the single placeholder is bound to
                // queryGUID.
                string sql = @"select * from ""SB_JMQYCGWGQYXXBGB_MX2"" where ""ZJ"" = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JMQYCGWGQYXXBGB_MX2Entity> entityList = this.ExecuteQuery<SB_JMQYCGWGQYXXBGB_MX2Entity>(sql, parameter, CommandType.Text, entityMap);
                // Only the first row is returned if several share the same ZJ. A miss returns
                // null, so callers must check the result before using it.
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
        /// 查询SB_JMQYCGWGQYXXBGB_MX2所有记录
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX2Entity> QuerySB_JMQYCGWGQYXXBGB_MX2All()
        {
            try
            {
                // The select has no filter or ordering, so this overload of ExecuteQuery takes no
                // parameter list.
                string sql = @"select * from ""SB_JMQYCGWGQYXXBGB_MX2""";
				
                List<SB_JMQYCGWGQYXXBGB_MX2Entity> entityList = this.ExecuteQuery<SB_JMQYCGWGQYXXBGB_MX2Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list.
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
        /// 根据条件对象查询记录SB_JMQYCGWGQYXXBGB_MX2
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX2Entity> ScreenSB_JMQYCGWGQYXXBGB_MX2(SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The "where 1=1" base lets every optional filter below start with " and",
                // whatever combination is present. The entity must not be null, because its
                // properties are read without a check.
                string sql = @"select * from ""SB_JMQYCGWGQYXXBGB_MX2"" where 1=1";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
					 sql += @" and ""ZJ"" = ?";
					parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
					 sql += @" and ""CZWDBH""  = ?";
					parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // The record number is filtered only when it is not null, and it is matched
                // exactly, like ZJ and CZWDBH.
                if (entity.CZWDXH!=null)
                {
					 sql += @" and ""CZWDXH"" = ?";
					parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
                {
					 // Text filters match substrings: the bound value is concatenated between two
					 // '%' wildcards with ||. For example, ZGJMGRXM = "ab" matches any stored name
					 // containing "ab".
					 sql += @" and ""ZGJMGRXM"" like '%'||?||'%'";
					parameterList.Add(new OleDbParameter("ZGJMGRXM", entity.ZGJMGRXM));
                }

                if (!string.IsNullOrEmpty(entity.ZGJNCZD))
                {
					 sql += @" and ""ZGJNCZD"" like '%'||?||'%'";
					parameterList.Add(new OleDbParameter("ZGJNCZD", entity.ZGJNCZD));
                }

                if (!string.IsNullOrEmpty(entity.SFSBH))
                {
					 sql += @" and ""SFSBH"" like '%'||?||'%'";
					parameterList.Add(new OleDbParameter("SFSBH", entity.SFSBH));
                }

                if (!string.IsNullOrEmpty(entity.ZW))
                {
					 sql += @" and ""ZW"" like '%'||?||'%'";
					parameterList.Add(new OleDbParameter("ZW", entity.ZW));
                }

                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
					 sql += @" and ""ZJZL"" like '%'||?||'%'";
					parameterList.Add(new OleDbParameter("ZJZL", entity.ZJZL));
                }
				
                // A date filter is applied only when the value is neither default(DateTime) nor
                // null, so an unset date adds no condition.
                if (entity.RZRQ_Q!=default(DateTime) && entity.RZRQ_Q!=null)
                {
					 sql += @" and ""RZRQ_Q"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					// The date is formatted as "yyyy-MM-dd HH:mm:ss" to match the to_date mask
					// 'yyyy-mm-dd hh24:mi:ss' in the SQL. The comparison is equality, so the
					// stored value must match to the second.
					parameterList.Add(new OleDbParameter("RZRQ_Q", Convert.ToDateTime(entity.RZRQ_Q).ToString("yyyy-MM-dd HH:mm:ss")));
                }
				
                if (entity.RZRQ_Z!=default(DateTime) && entity.RZRQ_Z!=null)
                {
					 sql += @" and ""RZRQ_Z"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					parameterList.Add(new OleDbParameter("RZRQ_Z", Convert.ToDateTime(entity.RZRQ_Z).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
					 sql += @" and ""GXR"" like '%'||?||'%'";
					parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
				
                if (entity.GXSJ!=default(DateTime) && entity.GXSJ!=null)
                {
					 sql += @" and ""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					parameterList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                 // The sort is always by CZWDXH, whichever filters were added. For example, an
                 // entity with CZWDBH = "A1" and ZW = "x" produces "where 1=1 and CZWDBH = ? and
                 // ZW like '%'||?||'%' order by CZWDXH", with parameters ["A1", "x"].
                 sql += @" order by ""CZWDXH""";
                List<SB_JMQYCGWGQYXXBGB_MX2Entity> entityList = this.ExecuteQuery<SB_JMQYCGWGQYXXBGB_MX2Entity>(sql, parameterList, CommandType.Text, entityMap);
                // If no rows match the filters, the result is null.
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
        /// 添加SB_JMQYCGWGQYXXBGB_MX2记录
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_MX2(SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields. The first pass lists
                // the column names, and the second appends one placeholder and one parameter for
                // each listed column. Both passes must test each field with the same condition and
                // in the same order, or columns and values will not line up.
                string insertSql = "insert into \"SB_JMQYCGWGQYXXBGB_MX2\"(";

                 
                // Only fields that hold a value are inserted; the rest are left out of the column
                // list entirely.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "\"ZJ\",";
                }
				
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "\"CZWDBH\",";
                }
				
				
                if (entity.CZWDXH!=null)
                {
                    insertSql += "\"CZWDXH\",";
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
                {
                    insertSql += "\"ZGJMGRXM\",";
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZGJNCZD))
                {
                    insertSql += "\"ZGJNCZD\",";
                }
				
				
                if (!string.IsNullOrEmpty(entity.SFSBH))
                {
                    insertSql += "\"SFSBH\",";
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZW))
                {
                    insertSql += "\"ZW\",";
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    insertSql += "\"ZJZL\",";
                }
				
				
                if (entity.RZRQ_Q!=default(DateTime) && entity.RZRQ_Q!=null)
                {
                    insertSql += "\"RZRQ_Q\",";
                }
				
				
                if (entity.RZRQ_Z!=default(DateTime) && entity.RZRQ_Z!=null)
                {
                    insertSql += "\"RZRQ_Z\",";
                }
				
				
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "\"GXR\",";
                }
				
				
                if (entity.GXSJ!=default(DateTime) && entity.GXSJ!=null)
                {
                    insertSql += "\"GXSJ\",";
                }
				
				// Removes the comma left after the last column name before the list is closed.
				insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ") values (";
				
				// OleDb binds "?" by position, not by name, so the order in which parameters are
				// added must follow the column order of the first pass.
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
				
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
				
				
                if (entity.CZWDXH!=null)
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("ZGJMGRXM", entity.ZGJMGRXM));
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZGJNCZD))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("ZGJNCZD", entity.ZGJNCZD));
                }
				
				
                if (!string.IsNullOrEmpty(entity.SFSBH))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("SFSBH", entity.SFSBH));
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZW))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("ZW", entity.ZW));
                }
				
				
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("ZJZL", entity.ZJZL));
                }
				
				 
                if (entity.RZRQ_Q!=default(DateTime) && entity.RZRQ_Q!=null)
                {
                    // Each date column gets a to_date placeholder with the same mask as the other
                    // date columns in this class.
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("RZRQ_Q", entity.RZRQ_Q));
                }
				
				 
                if (entity.RZRQ_Z!=default(DateTime) && entity.RZRQ_Z!=null)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("RZRQ_Z", entity.RZRQ_Z));
                }
				
				
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "?,";
					parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
				
				 
                if (entity.GXSJ!=default(DateTime) && entity.GXSJ!=null)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
				
				// Removes the comma left after the last value placeholder before the statement is
				// closed.
				insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ")";
                // Returns whatever integer ExecuteCompilation gives for the finished insert.
                return ExecuteCompilation(insertSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }	
		/// <summary>
        /// 更新SB_JMQYCGWGQYXXBGB_MX2记录
		/// ZJ
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX2(SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                // Unlike the insert, the update writes every non-key column on every call. A field
                // that is null or empty on the entity overwrites the stored value with a database
                // null, so callers must pass a fully populated entity to keep the existing data.
                string updateSql = "update \"SB_JMQYCGWGQYXXBGB_MX2\" set ";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSql += "\"CZWDBH\" = ?,";
					parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSql += "\"CZWDBH\" = ?,";
					// DBNull.Value is bound here, so a placeholder and a parameter are still added
					// in the else branch. This keeps the placeholder count equal to the parameter
					// count.
					parameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH!=null)
                {
                    updateSql += "\"CZWDXH\" = ?,";
					parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql += "\"CZWDXH\" = ?,";
					parameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZGJMGRXM))
                {
                    updateSql += "\"ZGJMGRXM\" = ?,";
					parameterList.Add(new OleDbParameter("ZGJMGRXM", entity.ZGJMGRXM));
                }
                else
                {
                    updateSql += "\"ZGJMGRXM\" = ?,";
					parameterList.Add(new OleDbParameter("ZGJMGRXM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZGJNCZD))
                {
                    updateSql += "\"ZGJNCZD\" = ?,";
					parameterList.Add(new OleDbParameter("ZGJNCZD", entity.ZGJNCZD));
                }
                else
                {
                    updateSql += "\"ZGJNCZD\" = ?,";
					parameterList.Add(new OleDbParameter("ZGJNCZD", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SFSBH))
                {
                    updateSql += "\"SFSBH\" = ?,";
					parameterList.Add(new OleDbParameter("SFSBH", entity.SFSBH));
                }
                else
                {
                    updateSql += "\"SFSBH\" = ?,";
					parameterList.Add(new OleDbParameter("SFSBH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZW))
                {
                    updateSql += "\"ZW\" = ?,";
					parameterList.Add(new OleDbParameter("ZW", entity.ZW));
                }
                else
                {
                    updateSql += "\"ZW\" = ?,";
					parameterList.Add(new OleDbParameter("ZW", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    updateSql += "\"ZJZL\" = ?,";
					parameterList.Add(new OleDbParameter("ZJZL", entity.ZJZL));
                }
                else
                {
                    updateSql += "\"ZJZL\" = ?,";
					parameterList.Add(new OleDbParameter("ZJZL", DBNull.Value));
                }

                // Date columns follow the same rule: a default(DateTime) or null value is bound as
                // DBNull.Value inside to_date, and the column is set to null.
                if (entity.RZRQ_Q!=default(DateTime) && entity.RZRQ_Q!=null)
                {
                    updateSql += "\"RZRQ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("RZRQ_Q", entity.RZRQ_Q));
                }
                else
                {
                    updateSql += "\"RZRQ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("RZRQ_Q", DBNull.Value));
                }

                if (entity.RZRQ_Z!=default(DateTime) && entity.RZRQ_Z!=null)
                {
                    updateSql += "\"RZRQ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("RZRQ_Z", entity.RZRQ_Z));
                }
                else
                {
                    updateSql += "\"RZRQ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("RZRQ_Z", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSql += "\"GXR\" = ?,";
					parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    updateSql += "\"GXR\" = ?,";
					parameterList.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                if (entity.GXSJ!=default(DateTime) && entity.GXSJ!=null)
                {
                    updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameterList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

				// Drops the final comma and then appends the key condition. That makes the ZJ
				// placeholder the last one in the statement, so its parameter must be added after
				// all the SET parameters. The quoted parameter name has no effect because binding
				// is positional.
				updateSql = updateSql.Substring(0,updateSql.Length-1) + " where \"ZJ\" = ?";
				parameterList.Add(new OleDbParameter("\"ZJ\"",entity.ZJ));
                return ExecuteCompilation(updateSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }	
		 /// <summary>
        /// 根据GUID删除SB_JMQYCGWGQYXXBGB_MX2
        /// ZJ
        /// </summary>
         public int DeleteSB_JMQYCGWGQYXXBGB_MX2(string deleteGUID)
        {
            try
            {
                // Deletes only the row whose ZJ equals deleteGUID; a value that matches no row
                // leaves the table unchanged.
                string sql = @"delete from ""SB_JMQYCGWGQYXXBGB_MX2"" where ""ZJ"" = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("DeleteGUID",deleteGUID));
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }	
			 /// <summary>
        /// 根据 CZWDBH批量删除SB_JMQYCGWGQYXXBGB_MX2
        /// </summary>
         public int DeleteSB_JMQYCGWGQYXXBGB_MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row that shares the given CZWDBH, so one call can remove a whole
                // group of detail rows at once.
                string sql = @"delete from ""SB_JMQYCGWGQYXXBGB_MX2"" where ""CZWDBH"" = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("CZWDBH",CZWDBH));
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }	
    }
}
