/*
 * Provides the data-access methods for the UC_SB_GN2016_QYNBXX table, covering lookup, filtered
 * search, insert, update and delete of rows keyed by the ZJ column. Every method builds a
 * parameterized SQL string with matching OleDbParameter objects and passes both to the inherited
 * ExecuteQuery or ExecuteCompilation helpers. Query methods also pass entityMap, which is filled
 * once in the constructor and pairs each entity property name with its column name. Insert and
 * filtered search include only fields that hold values, while update writes every non-key column
 * and turns empty values into database NULLs. The query methods return null rather than an empty
 * list when nothing matches, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Inherits ExecuteQuery and ExecuteCompilation from GLYWWLBaseDAL, and each method here does
    /// only one round trip through one of them; the class keeps no state besides entityMap.
    /// </summary>
    public class UC_SB_GN2016_QYNBXXDAL:GLYWWLBaseDAL
    {
        /// <summary>
        /// 创建数据实体属性与数据库表字段映射
        /// </summary>
       private  Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_GN2016_QYNBXXDAL()
        {
            // Each of the thirteen columns maps to a property of the same name; a new column needs
            // an entry here as well as matching branches in the screen, insert and update methods,
            // or the query methods will not be given a mapping for it.
            entityMap.Add("BBXMBM", "BBXMBM");		
			entityMap.Add("BBXMMC", "BBXMMC");		
			entityMap.Add("BMMC", "BMMC");		
			entityMap.Add("BZ", "BZ");		
			entityMap.Add("CZWDBH", "CZWDBH");		
			entityMap.Add("CZWDXH", "CZWDXH");		
			entityMap.Add("GXR", "GXR");		
			entityMap.Add("GXSJ", "GXSJ");		
			entityMap.Add("HC", "HC");		
			entityMap.Add("SJBMMC", "SJBMMC");		
			entityMap.Add("YGSL", "YGSL");		
			entityMap.Add("ZJ", "ZJ");		
			entityMap.Add("ZZFW", "ZZFW");		
        }
		
		/// <summary>
        /// 查询指定GUID主键的数据记录
        /// </summary>
        /// <param name="queryGUID">数据记录GUID</param>
        /// <returns>数据表现实体对象</returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity QueryUC_SB_GN2016_QYNBXXByGUID(string queryGUID)
        {
            // Any exception from building or running the query is caught and thrown again, so it
            // still reaches the caller.
            try
            {
                // ZJ is the key column that the GUID is matched against; the update and single-row
                // delete methods use the same column.
                string queryStr = "select * from [UC_SB_GN2016_QYNBXX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // A null queryGUID is passed through as the parameter value unchanged.
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                //执行sql查询
                List<UC_SB_GN2016_QYNBXXEntity> entityList = ExecuteQuery<UC_SB_GN2016_QYNBXXEntity>(queryStr, paraList,CommandType.Text, entityMap);
                // When more than one row shares the same ZJ, only the first row of the result list
                // is returned.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    // A missing row gives null rather than an exception, so callers must test the
                    // result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }  
		
		/// <summary>
        /// 查询全部数据记录集合
        /// </summary>
        /// <returns>数据表现实体对象集合</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity> QueryUC_SB_GN2016_QYNBXXAll()
        {
            // The caught exception is thrown again, so failures still reach the caller.
            try
            {
                // Has no WHERE clause and no ordering, so it reads every row in whatever order the
                // database returns them.
                string queryStr = "select * from [UC_SB_GN2016_QYNBXX]";
                //执行sql查询
                List<UC_SB_GN2016_QYNBXXEntity> entityList = ExecuteQuery<UC_SB_GN2016_QYNBXXEntity>(queryStr, CommandType.Text , entityMap);
                //返回数据集合
                if (entityList.Count > 0)
                {
                    // The list from ExecuteQuery is handed back as it is.
                    return entityList;
                }
                else
                {
                    // An empty table gives null, not an empty list, so loops over the result need
                    // a null check first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }  
		
		/// <summary>
        /// 查询符合查询条件的数据记录集合
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>数据表现实体对象集合</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity> ScreenUC_SB_GN2016_QYNBXX(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity entity)
        {
            // A null entity throws a NullReferenceException on the first property access, and that
            // exception is thrown again to the caller.
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The constant condition 1=1 lets every later filter begin with " and" whether or
                // not an earlier one was added; with no filters set, the query returns every row.
                string queryStr = "select * from [UC_SB_GN2016_QYNBXX] where 1=1";
                 // Null or empty strings add no filter, so this method cannot search for rows
                 // whose column is empty; each filter that is set must match exactly.
                 if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Because OleDb binds parameters by position, each placeholder and its
                    // parameter are added together here, which keeps their order the same.
                    queryStr += " and [BBXMBM] = @BBXMBM";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                } 
				 if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryStr += " and [BBXMMC] = @BBXMMC";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                } 
				 if(!string.IsNullOrEmpty(entity.BMMC))
                {
                    queryStr += " and [BMMC] = @BMMC";
                    paraList.Add(new OleDbParameter("@BMMC", entity.BMMC));
                } 
				 if(!string.IsNullOrEmpty(entity.BZ))
                {
                    queryStr += " and [BZ] = @BZ";
                    paraList.Add(new OleDbParameter("@BZ", entity.BZ));
                } 
				 if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryStr += " and [CZWDBH] = @CZWDBH";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                } 
				 // CZWDXH is checked only against null, unlike the string fields, so any non-null
				 // value, including an empty or default one, becomes a filter.
				 if(entity.CZWDXH != null)
                {
                    queryStr += " and [CZWDXH] = @CZWDXH";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                } 
				 if(!string.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += " and [GXR] = @GXR";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                } 
				 if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    queryStr += " and [GXSJ] = @GXSJ";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                } 
				 if(!string.IsNullOrEmpty(entity.HC))
                {
                    queryStr += " and [HC] = @HC";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                } 
				 if(!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    queryStr += " and [SJBMMC] = @SJBMMC";
                    paraList.Add(new OleDbParameter("@SJBMMC", entity.SJBMMC));
                } 
				 if(!string.IsNullOrEmpty(entity.YGSL))
                {
                    queryStr += " and [YGSL] = @YGSL";
                    paraList.Add(new OleDbParameter("@YGSL", entity.YGSL));
                } 
				 // Setting ZJ narrows the result to at most the rows with that key, so this can
				 // act like a lookup by key that returns a list.
				 if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryStr += " and [ZJ] = @ZJ";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                } 
				 if(!string.IsNullOrEmpty(entity.ZZFW))
                {
                    queryStr += " and [ZZFW] = @ZZFW";
                    paraList.Add(new OleDbParameter("@ZZFW", entity.ZZFW));
                } 
                //执行sql查询
                List<UC_SB_GN2016_QYNBXXEntity> entityList = ExecuteQuery<UC_SB_GN2016_QYNBXXEntity>(queryStr, paraList,CommandType.Text , entityMap);
                //返回数据集合
                if (entityList.Count > 0)
                {
                    // A match returns the list as it comes back from ExecuteQuery.
                    return entityList;
                }
                else
                {
                    // No match gives null rather than an empty list, the same as in
                    // QueryUC_SB_GN2016_QYNBXXAll.
                    return null;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
		
		/// <summary>
        /// 插入数据记录
        /// </summary>
        /// <param name="entity">数据表现实体对象</param>
        /// <returns>插入影响行数</returns>
        public int InsertUC_SB_GN2016_QYNBXX(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity entity) 
        {
            // The caught exception is thrown again; a database error here means no row count is
            // returned.
            try
            {
                //创建插入字段
                string insertStr = "insert into [UC_SB_GN2016_QYNBXX](";
                // The column list is built first, then the values list, and both passes must test
                // the same fields in the same order, or the columns and their placeholders will
                // not line up.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertStr += "[BBXMBM],";    
                }
				if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertStr += "[BBXMMC],";    
                }
				if(!string.IsNullOrEmpty(entity.BMMC))
                {
                    insertStr += "[BMMC],";    
                }
				if(!string.IsNullOrEmpty(entity.BZ))
                {
                    insertStr += "[BZ],";    
                }
				if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStr += "[CZWDBH],";    
                }
				// CZWDXH is included whenever it is not null, the same test used in the second
				// pass.
				if(entity.CZWDXH != null)
                {
                    insertStr += "[CZWDXH],";    
                }
				if(!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += "[GXR],";    
                }
				if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertStr += "[GXSJ],";    
                }
				if(!string.IsNullOrEmpty(entity.HC))
                {
                    insertStr += "[HC],";    
                }
				if(!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    insertStr += "[SJBMMC],";    
                }
				if(!string.IsNullOrEmpty(entity.YGSL))
                {
                    insertStr += "[YGSL],";    
                }
				// ZJ is written only when it holds a value; this method does not create a key, so
				// the caller must set ZJ if the row needs one.
				if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "[ZJ],";    
                }
				if(!string.IsNullOrEmpty(entity.ZZFW))
                {
                    insertStr += "[ZZFW],";    
                }
                //去掉最后“，”号
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                // The Substring just above removes the trailing comma and assumes at least one
                // column was added; if none were, it removes the opening parenthesis instead.
                insertStr += ") values (";
                //创建参数
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Fields left null or empty are not included in the statement, so the database
                // fills those columns with their own defaults.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertStr += "@BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertStr += "@BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if(!string.IsNullOrEmpty(entity.BMMC))
                {
                    insertStr += "@BMMC,";
                    paraList.Add(new OleDbParameter("@BMMC", entity.BMMC));
                }
				if(!string.IsNullOrEmpty(entity.BZ))
                {
                    insertStr += "@BZ,";
                    paraList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStr += "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// CZWDXH uses the same null test as in the column list, which keeps the column
				// list and the values list the same length.
				if(entity.CZWDXH != null)
                {
                    insertStr += "@CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if(!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertStr += "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				if(!string.IsNullOrEmpty(entity.HC))
                {
                    insertStr += "@HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
				if(!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    insertStr += "@SJBMMC,";
                    paraList.Add(new OleDbParameter("@SJBMMC", entity.SJBMMC));
                }
				if(!string.IsNullOrEmpty(entity.YGSL))
                {
                    insertStr += "@YGSL,";
                    paraList.Add(new OleDbParameter("@YGSL", entity.YGSL));
                }
				if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				if(!string.IsNullOrEmpty(entity.ZZFW))
                {
                    insertStr += "@ZZFW,";
                    paraList.Add(new OleDbParameter("@ZZFW", entity.ZZFW));
                }
                //去掉最后“，”号
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                // Example: with only BZ "x" and ZJ "k" set, the statement is "insert into
                // [UC_SB_GN2016_QYNBXX]([BZ],[ZJ]) values (@BZ,@ZJ)", with BZ placed before ZJ
                // because the tests run in that order.
                insertStr += ")";
                //执行sql操作
                return ExecuteCompilation(insertStr,paraList,CommandType.Text);
            } 
            catch (Exception Ex) 
            {
                throw Ex;
            }
        }
        
        /// <summary>
        /// 更新数据记录
        /// </summary>
        /// <param name="entity">数据表现实体对象</param>
        /// <returns>更新影响行数</returns>
        public int UpdateUC_SB_GN2016_QYNBXX(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity entity)
        {
            // The caught exception is thrown again; the number of updated rows is returned only if
            // the statement runs.
            try
            {
                //创建更新字段
                string updateStr = "update [UC_SB_GN2016_QYNBXX] set ";
                // Parameters are added in the same order as their placeholders, and @ZJ is added
                // last to match the WHERE clause that is appended at the end.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Every non-key column is always written; this branch only decides whether it gets
                // the entity value or DBNull.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateStr += "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null value writes NULL to the column, so a partly filled entity
                    // erases the columns it leaves empty; callers should load the full row before
                    // changing it.
                    updateStr += "[BBXMBM] = @BBXMBM,"; 
                    paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateStr += "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateStr += "[BBXMMC] = @BBXMMC,"; 
                    paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.BMMC))
                {
                    updateStr += "[BMMC] = @BMMC,";
                    paraList.Add(new OleDbParameter("@BMMC", entity.BMMC));
                }
                else
                {
                    updateStr += "[BMMC] = @BMMC,"; 
                    paraList.Add(new OleDbParameter("@BMMC", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.BZ))
                {
                    updateStr += "[BZ] = @BZ,";
                    paraList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    updateStr += "[BZ] = @BZ,"; 
                    paraList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateStr += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateStr += "[CZWDBH] = @CZWDBH,"; 
                    paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
				// CZWDXH becomes NULL only when the property itself is null.
				if(entity.CZWDXH != null)
                {
                    updateStr += "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateStr += "[CZWDXH] = @CZWDXH,"; 
                    paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.GXR))
                {
                    updateStr += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateStr += "[GXR] = @GXR,"; 
                    paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateStr += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateStr += "[GXSJ] = @GXSJ,"; 
                    paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.HC))
                {
                    updateStr += "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    updateStr += "[HC] = @HC,"; 
                    paraList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    updateStr += "[SJBMMC] = @SJBMMC,";
                    paraList.Add(new OleDbParameter("@SJBMMC", entity.SJBMMC));
                }
                else
                {
                    updateStr += "[SJBMMC] = @SJBMMC,"; 
                    paraList.Add(new OleDbParameter("@SJBMMC", DBNull.Value));
                }
				if(!string.IsNullOrEmpty(entity.YGSL))
                {
                    updateStr += "[YGSL] = @YGSL,";
                    paraList.Add(new OleDbParameter("@YGSL", entity.YGSL));
                }
                else
                {
                    updateStr += "[YGSL] = @YGSL,"; 
                    paraList.Add(new OleDbParameter("@YGSL", DBNull.Value));
                }
				// ZJ has no SET branch because it is the key that chooses the row, so it is never
				// changed by this method.
				if(!string.IsNullOrEmpty(entity.ZZFW))
                {
                    updateStr += "[ZZFW] = @ZZFW,";
                    paraList.Add(new OleDbParameter("@ZZFW", entity.ZZFW));
                }
                else
                {
                    updateStr += "[ZZFW] = @ZZFW,"; 
                    paraList.Add(new OleDbParameter("@ZZFW", DBNull.Value));
                }
                //去掉最后“，”号
                updateStr = updateStr.Substring(0, updateStr.Length - 1);
                // Only rows whose ZJ equals the entity's ZJ are updated; an unmatched or null key
                // updates nothing, and the returned count is then zero.
                updateStr += " where ZJ = @ZJ";
                // Added last on purpose, because OleDb binds by position and @ZJ is the final
                // placeholder in the statement.
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                //执行sql操作
                return ExecuteCompilation(updateStr, paraList,CommandType.Text);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        
        /// <summary>
        /// 删除数据记录
        /// </summary>
        /// <param name="deleteGUID">数据记录GUID</param>
        /// <returns>删除影响行数</returns>
        public int DeleteUC_SB_GN2016_QYNBXX(string deleteGUID)
        {
            // The caught exception is thrown again, so a failed delete reaches the caller instead
            // of returning a count.
            try
            {
                //创建删除语句
                string deleteStr = "delete from [UC_SB_GN2016_QYNBXX] where [ZJ] = @DeleteGUID";
                // Removes the one row whose ZJ matches deleteGUID; a key that matches nothing
                // deletes nothing and returns a count of zero.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The parameter name does not match a column name; only its position in the list
                // matters for binding.
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //执行sql操作
                return ExecuteCompilation(deleteStr, paraList,CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除数据记录(1组)
        /// </summary>
        /// <param name="deleteGUID">数据记录GUID</param>
        /// <returns>删除影响行数</returns>
        public int DeleteUC_SB_GN2016_QYNBXXALL(string deleteGUID)
        {
            // The caught exception is thrown again to the caller.
            try
            {
                //创建删除语句
                string deleteStr = "delete from [UC_SB_GN2016_QYNBXX] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // deleteGUID is bound as the CZWDBH value even though the parameter is named
                // DeleteGUID.
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //执行sql操作
                return ExecuteCompilation(deleteStr, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
