/*
 * Reads and writes rows of the UC_CSGL table through SQLiteHelper, building each statement as SQL
 * text in which every string value goes through EscapeSql first. The query methods run
 * ExecuteDataset and copy each returned row onto a new UC_CSGLEntity with DataRowToEntity.
 * Single-row lookups return the last mapped entity, and the others return a list. The write
 * methods run ExecuteNonQuery and pass its affected-row count back. ZJ_CSGL is the key column that
 * the lookup, the update and the delete all match on.
 */
using System.Collections.Generic;
using Mibeto.UpdateClient.RJBBGLDAL;
using Mibeto.UpdateClient.Entity;
using System.Data;
using System;
namespace Mibeto.UpdateClient.DAL
{

    public class UC_CSGLDAL 
    {
		#region 结果集映射关系
		// 把任意结果集映射到目标对象
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
        /// <summary>
        /// Fills entityMap with the eight UC_CSGL column names, each mapped to an identical name.
        /// Dictionary.Add throws on a duplicate key, so listing a name twice makes construction
        /// fail.
        /// </summary>
        public UC_CSGLDAL()
        {
        	entityMap.Add("BZ", "BZ");
			entityMap.Add("QYBZ", "QYBZ");
			entityMap.Add("SCBM", "SCBM");
			entityMap.Add("SCBYSJ", "SCBYSJ");
			entityMap.Add("SCMC", "SCMC");
			entityMap.Add("SCSJ", "SCSJ");
			entityMap.Add("ZJ_CSGL", "ZJ_CSGL");
			entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL");
        }
		#endregion


		#region sql查询方法
		
		#region QueryUC_CSGLByGUID
		/// <summary>
		/// 按GUID查询
		/// </summary>
		/// <param name="queryGUID">查询GUID</param>
        /// <returns>UC_CSGLEntity</returns>
        public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
				List<UC_CSGLEntity> listUC_CSGL = new List<UC_CSGLEntity>();
                // The key is matched exactly, and quotes inside it are doubled, so a'b is sent as
                // 'a''b'. A null key escapes to null, which concatenates as empty text and gives
                // the comparison [ZJ_CSGL] = ''.
                string sql = "select * from [UC_CSGL] where [ZJ_CSGL] = '" + EscapeSql(queryGUID) + "'";
				
                DataSet dataSet = SQLiteHelper.ExecuteDataset(sql);
				
                // A query with no table or no matching row returns null.
                if (dataSet.Tables == null || dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows == null || dataSet.Tables[0].Rows.Count == 0) return null;
                UC_CSGLEntity UC_CSGLEntity = new UC_CSGLEntity();
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // 把行的各个列映射到实体类的对应字段
					UC_CSGLEntity entity = new UC_CSGLEntity();
                    SQLiteHelper.DataRowToEntity(row, ref entity);
                    listUC_CSGL.Add(entity);
                }
				
                // Each pass overwrites the result, so if several rows share one ZJ_CSGL value, the
                // entity from the last row returned is the one handed back.
                foreach (var item in listUC_CSGL)
					UC_CSGLEntity = item;
				
                return UC_CSGLEntity;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
		#region QueryUC_CSGLByCSGLLX
		/// <summary>
		/// 按路径主键和企业标志查询
		/// </summary>
		/// <param name="queryGUID">查询GUID</param>
        /// <returns>UC_CSGLEntity</returns>
        public UC_CSGLEntity QueryUC_CSGLByCSGLLX(string queryGUID, long QYBZ)
        {
            try
            {
				List<UC_CSGLEntity> listUC_CSGL = new List<UC_CSGLEntity>();
                // QYBZ is a long, so it is appended as bare digits with no quotes. For example, a
                // QYBZ of 5 produces "QYBZ=5".
                string sql = "select * from [UC_CSGL] where [ZJ_CSLJGL] = '"+EscapeSql(queryGUID)+"' and QYBZ="+QYBZ;
				
                DataSet dataSet = SQLiteHelper.ExecuteDataset(sql);
				
                // This check has no Rows.Count test. With zero matching rows both loops are
                // skipped and the method returns the freshly created entity, whose properties are
                // all null, rather than null.
                if (dataSet.Tables == null || dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows == null) return null;
                UC_CSGLEntity UC_CSGLEntity = new UC_CSGLEntity();
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // 把行的各个列映射到实体类的对应字段
					UC_CSGLEntity entity = new UC_CSGLEntity();
                    SQLiteHelper.DataRowToEntity(row, ref entity);
                    listUC_CSGL.Add(entity);
                }
				
                foreach (var item in listUC_CSGL)
					UC_CSGLEntity = item;
				
                return UC_CSGLEntity;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
		#region QueryUC_CSGLAll
		/// <summary>
		/// 获取所有
		/// </summary>
        /// <returns>List<UC_CSGLEntity></returns>
        public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                List<UC_CSGLEntity> listUC_CSGL = new List<UC_CSGLEntity>();
                string sql = "select * from [UC_CSGL] ";
                DataSet dataSet = SQLiteHelper.ExecuteDataset(sql);
				
                if (dataSet.Tables == null || dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows == null) return null;
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // 把行的各个列映射到实体类的对应字段
					UC_CSGLEntity entity = new UC_CSGLEntity();
                    SQLiteHelper.DataRowToEntity(row, ref entity);
                    listUC_CSGL.Add(entity);
                }
				
                // An empty result gives null instead of an empty list, so callers must test for
                // null before iterating.
                if (listUC_CSGL.Count > 0)
                {
                    return listUC_CSGL;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
		#region ScreenUC_CSGL
		/// <summary>
		/// 筛选
		/// </summary>
		/// <param name="entity">参数实体</param>
        /// <returns>List<UC_CSGLEntity></returns>
        public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
				if (entity == null) return null;
				
                List<UC_CSGLEntity> listUC_CSGL = new List<UC_CSGLEntity>();
                string sql = "select * from [UC_CSGL] where 1=1 ";
				
				// Each text filter is added only when its property is neither null nor empty. Most
				// filters are substring matches: a BZ of "ab" matches a stored "xaby".
				if(!string.IsNullOrEmpty(entity.BZ))
					{sql += " and [BZ] like '%"+EscapeSql(entity.BZ)+"%'";}

				// QYBZ is the only condition added whatever its value. Because it is a
				// Nullable<long>, a null QYBZ concatenates as empty text and leaves nothing after
				// the equals sign.
				sql += " and [QYBZ] = "+entity.QYBZ;

				if(!string.IsNullOrEmpty(entity.SCBM))
					{sql += " and [SCBM] like '%"+EscapeSql(entity.SCBM)+"%'";}

				if(!string.IsNullOrEmpty(entity.SCBYSJ))
					{sql += " and [SCBYSJ] like '%"+EscapeSql(entity.SCBYSJ)+"%'";}

				if(!string.IsNullOrEmpty(entity.SCMC))
					{sql += " and [SCMC] like '%"+EscapeSql(entity.SCMC)+"%'";}

				// SCSJ is compared for exact equality, unlike the LIKE filters around it.
				if(!string.IsNullOrEmpty(entity.SCSJ))
					{sql += " and [SCSJ] = '"+EscapeSql(entity.SCSJ)+"'";}

				// Here the key column is matched as a substring, so a short fragment can return
				// several rows.
				if(!string.IsNullOrEmpty(entity.ZJ_CSGL))
					{sql += " and [ZJ_CSGL] like '%"+EscapeSql(entity.ZJ_CSGL)+"%'";}

				if(!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
					{sql += " and [ZJ_CSLJGL] like '%"+EscapeSql(entity.ZJ_CSLJGL)+"%'";}

                DataSet dataSet = SQLiteHelper.ExecuteDataset(sql);

                if (dataSet.Tables == null || dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows == null) return null;
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // 把行的各个列映射到实体类的对应字段
					UC_CSGLEntity UC_CSGLEntity = new UC_CSGLEntity();
                    SQLiteHelper.DataRowToEntity(row, ref UC_CSGLEntity);
                    listUC_CSGL.Add(UC_CSGLEntity);
                }

                if (listUC_CSGL.Count > 0)
                {
                    return listUC_CSGL;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
		#endregion
		
		#region sql语句执行方法

        #region 插入实体
        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity">插入实体</param>
        /// <returns>
        /// int: 受影响的数据库记录条数
        ///</returns>
        public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // A null string property escapes to null and is written as the empty literal '',
                // not as NULL. QYBZ is inserted unquoted.
                string sql = "insert into [UC_CSGL]([BZ],[QYBZ],[SCBM],[SCBYSJ],[SCMC],[SCSJ],[ZJ_CSGL],[ZJ_CSLJGL]) values ('"+EscapeSql(entity.BZ)+"',"+entity.QYBZ+",'"+EscapeSql(entity.SCBM)+"','"+EscapeSql(entity.SCBYSJ)+"','"+EscapeSql(entity.SCMC)+"','"+EscapeSql(entity.SCSJ)+"','"+EscapeSql(entity.ZJ_CSGL)+"','"+EscapeSql(entity.ZJ_CSLJGL)+"')";

                int ret =SQLiteHelper.ExecuteNonQuery(sql);
                return ret;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
		#region 更新实体

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">更新实体</param>
        /// <returns>
        /// int: 受影响的数据库记录条数
        ///</returns>
        public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // Every column except ZJ_CSGL is overwritten from the entity, because ZJ_CSGL is
                // used only to pick the row. A null property here also stores ''.
                string sql = "update [UC_CSGL] set [BZ] = '"+EscapeSql(entity.BZ)+"',[QYBZ] = "+entity.QYBZ+",[SCBM] = '"+EscapeSql(entity.SCBM)+"',[SCBYSJ] = '"+EscapeSql(entity.SCBYSJ)+"',[SCMC] = '"+EscapeSql(entity.SCMC)+"',[SCSJ] = '"+EscapeSql(entity.SCSJ)+"',[ZJ_CSLJGL] = '"+EscapeSql(entity.ZJ_CSLJGL)+"' where [ZJ_CSGL] = '"+EscapeSql(entity.ZJ_CSGL)+"'";
                return SQLiteHelper.ExecuteNonQuery(sql);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
		#region 根据GUID删除
		/// <summary>
        /// 根据GUID删除
        /// </summary>
        /// <param name="deleteGUID">删除实体GUID</param>
        /// <returns>
        /// int: 受影响的数据库记录条数
        ///</returns>
        public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                // Every row whose ZJ_CSGL equals the given key is removed, and the returned count
                // tells how many rows that was.
                string sql = "delete from [UC_CSGL] where [ZJ_CSGL] = '" + EscapeSql(deleteGUID) + "'";

                return SQLiteHelper.ExecuteNonQuery(sql);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
		#endregion

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example it's becomes it''s. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
		
    }
}
