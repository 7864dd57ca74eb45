/*
 * Reads and writes rows of the UC_SB_BD SQLite table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers, using ywzj, not id, as the key for lookup, update and delete. SQL is
 * concatenated column by column, while values travel as named SQLiteParameters. String columns
 * count as unset when null or empty, gxsj when null or equal to new DateTime(0), and id when null.
 * Unset fields are left out of filters and inserts but written as NULL by the update. Query
 * methods pass the constructor-filled entityMap to ExecuteQuery and return null when no row
 * matches.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.Common;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_BDDAL数据访问层。	
    /// </summary>
    public class UC_SB_BDDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Identity mapping of the five column names, given to every ExecuteQuery call.
        /// Dictionary.Add throws if a name is added twice.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_BDDAL()
        {
            entityMap.Add("gxr", "gxr");
            entityMap.Add("gxsj", "gxsj");
            entityMap.Add("id", "id");
            entityMap.Add("ywsj", "ywsj");
            entityMap.Add("ywzj", "ywzj");

        }

        #region 基本操作

        /// <summary>
        /// 根据ID(查询唯一一条数据)
        /// </summary>
        /// <param name="queryGUID">ID</param>
        public UC_SB_BDEntity QueryUC_SB_BDByGUID(string queryGUID)
        {
            try
            {
                // The lookup key is ywzj, and only the first matching row is returned.
                string sql = "select * from [UC_SB_BD] where [ywzj] = @QueryGUID";
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                paraList.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_BDEntity> entityList = this.ExecuteQuery<UC_SB_BDEntity>(sql, paraList, CommandType.Text, entityMap);
                // Null means no row matched.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            
        }

        /// <summary>
        /// 获取全部数据
        /// </summary>
        public List<UC_SB_BDEntity> QueryUC_SB_BDAll()
        {
            try
            {
                string sql = "select * from [UC_SB_BD]";
                // Uses the overload without parameters because the statement has no placeholders.
                // An empty table returns null.
                List<UC_SB_BDEntity> entityList = this.ExecuteQuery<UC_SB_BDEntity>(sql, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 不定条件查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        public List<UC_SB_BDEntity> ScreenUC_SB_BD(UC_SB_BDEntity entity)
        {
            try
            {
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                // The constant 1=1 lets each set field append " and ..." uniformly. An entity with
                // every field unset returns all rows, and a null entity throws on the first
                // property read.
                string sql = "select * from [UC_SB_BD] where 1=1";

                    
                if (!string.IsNullOrEmpty(entity.gxr))
                {
                    sql += " and [gxr] = @gxr";
                    paraList.Add(new SQLiteParameter("@gxr", entity.gxr));
                }
                    
                    
                // new DateTime(0) is DateTime.MinValue, the default DateTime, so an unassigned
                // gxsj adds no filter. Any other value must equal the stored value exactly.
                if (entity.gxsj != null && entity.gxsj != new DateTime(0))
                {
                    sql += " and [gxsj] = @gxsj";
                    paraList.Add(new SQLiteParameter("@gxsj", entity.gxsj));
                }
                    
                // id filters only when the caller set it.
                if (entity.id != null)
                {
                    sql += " and [id] = @id";
                    paraList.Add(new SQLiteParameter("@id", entity.id));
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.ywsj))
                {
                    sql += " and [ywsj] = @ywsj";
                    paraList.Add(new SQLiteParameter("@ywsj", entity.ywsj));
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.ywzj))
                {
                    sql += " and [ywzj] = @ywzj";
                    paraList.Add(new SQLiteParameter("@ywzj", entity.ywzj));
                }
                    
                
                // Example: with gxr "a" and ywzj "k" set, gxsj at its default and id null, the
                // text becomes "select * from [UC_SB_BD] where 1=1 and [gxr] = @gxr and [ywzj] =
                // @ywzj".
                List<UC_SB_BDEntity> entityList = this.ExecuteQuery<UC_SB_BDEntity>(sql, paraList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            
        }

        /// <summary>
        /// 新增一条
        /// </summary>
        /// <param name="entity">新增对象</param>
        /// <returns>受影响行数</returns>
        public int InsertUC_SB_BD(UC_SB_BDEntity entity)
        {
            try
            {
                // Columns and values come from two passes with matching tests in matching order.
                // The insert pairs them by position, so a change to one pass must be made in the
                // other.
                string sql = "insert into [UC_SB_BD](";

                    
                if (!string.IsNullOrEmpty(entity.gxr))
                {
                    sql += "[gxr],";
                }
                    
                    
                // A default gxsj, like a null id, is left out.
                if (entity.gxsj != null && entity.gxsj != new DateTime(0))
                {
                    sql += "[gxsj],";
                }
                    
                if (entity.id != null)
                {
                    sql += "[id],";
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.ywsj))
                {
                    sql += "[ywsj],";
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.ywzj))
                {
                    sql += "[ywzj],";
                }
                    

                // Trims the comma after the last column name.
                sql = sql.Substring(0, sql.Length - 1);



                sql += ") values (";

                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                    
                if (!string.IsNullOrEmpty(entity.gxr))
                {
                    sql += "@gxr,";
                    paraList.Add(new SQLiteParameter("@gxr", entity.gxr));
                }
            
                    
                if (entity.gxsj != null && entity.gxsj != new DateTime(0))
                {
                    sql += "@gxsj,";
                    paraList.Add(new SQLiteParameter("@gxsj", entity.gxsj));
                }
            
                    
                if (entity.id != null)
                {
                    sql += "@id,";
                    paraList.Add(new SQLiteParameter("@id", entity.id));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.ywsj))
                {
                    sql += "@ywsj,";
                    paraList.Add(new SQLiteParameter("@ywsj", entity.ywsj));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.ywzj))
                {
                    sql += "@ywzj,";
                    paraList.Add(new SQLiteParameter("@ywzj", entity.ywzj));
                }
            
                // Example: with only gxr and id set, both trims give "insert into
                // [UC_SB_BD]([gxr],[id]) values (@gxr,@id)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Omitted columns take their table default, or NULL if the table defines none.
                int result = this.ExecuteCompilation(sql, paraList, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 按ID更新
        /// </summary>
        /// <returns>受影响行数</returns>
        public int UpdateUC_SB_BD(UC_SB_BDEntity entity)
        {
            try
            {
                // Every column, including ywzj and id, is assigned, and unset fields become NULL
                // through DBNull.Value. A partly filled entity therefore clears the columns it
                // leaves unset.
                string sql = "update [UC_SB_BD] set ";
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();                
                if (!string.IsNullOrEmpty(entity.gxr))
                {
                    sql += "[gxr] = @gxr,";
                    paraList.Add(new SQLiteParameter("@gxr", entity.gxr));
                }
                else
                {
                    sql += "[gxr] = @gxr,";
                    paraList.Add(new SQLiteParameter("@gxr",  DBNull.Value));
                }
                
                // A gxsj equal to new DateTime(0) is stored as NULL, not as that date.
                if (entity.gxsj != null && entity.gxsj != new DateTime(0))
                {
                    sql += "[gxsj] = @gxsj,";
                    paraList.Add(new SQLiteParameter("@gxsj", entity.gxsj));
                }
                else
                {
                    sql += "[gxsj] = @gxsj,";
                    paraList.Add(new SQLiteParameter("@gxsj",  DBNull.Value));
                }
                
                if (entity.id != null)
                {
                    sql += "[id] = @id,";
                    paraList.Add(new SQLiteParameter("@id", entity.id));
                }
                else
                {
                    sql += "[id] = @id,";
                    paraList.Add(new SQLiteParameter("@id",  DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.ywsj))
                {
                    sql += "[ywsj] = @ywsj,";
                    paraList.Add(new SQLiteParameter("@ywsj", entity.ywsj));
                }
                else
                {
                    sql += "[ywsj] = @ywsj,";
                    paraList.Add(new SQLiteParameter("@ywsj",  DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.ywzj))
                {
                    sql += "[ywzj] = @ywzj,";
                    paraList.Add(new SQLiteParameter("@ywzj", entity.ywzj));
                }
                else
                {
                    sql += "[ywzj] = @ywzj,";
                    paraList.Add(new SQLiteParameter("@ywzj",  DBNull.Value));
                }
                

                // Drops the trailing comma before the where clause.
                sql = sql.Substring(0, sql.Length - 1);
                
                // Rows are matched on ywzj, the same key used by QueryUC_SB_BDByGUID and
                // DeleteUC_SB_BD.
                sql += " where [ywzj] = @ywzj";
                paraList.Add(new SQLiteParameter("@ywzj", entity.ywzj));    
                int result = this.ExecuteCompilation(sql, paraList, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 根据ID删除数据
        /// </summary>
        /// <param name="deleteGUID">ID</param>
        /// <returns>受影响行数</returns>
        public int DeleteUC_SB_BD(string deleteGUID)
        {
            try
            {
                // Removes every row whose ywzj equals the argument, and an unmatched value deletes
                // nothing.
                string sql = "delete from [UC_SB_BD] where [ywzj] = @DeleteGUID";
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                paraList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }
           }
        #endregion
    }
}
