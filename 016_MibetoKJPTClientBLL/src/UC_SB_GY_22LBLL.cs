/*
 * Passes queries, inserts, updates and deletes for UC_SB_GY_22L records to a UC_SB_GY_22LDAL
 * object owned by the instance. Each of the six data methods hands the constructor's
 * SQLiteBaseDalEntity, when present, to the data object through SetDALConfig, then calls the
 * matching data-layer method and returns its result unchanged. The configuration is assigned only
 * in the constructor, so it stays fixed for the instance. Exceptions from either step are caught
 * and thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Update.Client.Entity;


namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 业务逻辑类：UC_SB_GY_22L 记录的查询与保存
    /// </summary>
	public class UC_SB_GY_22LBLL :  SqlLiteSbDBBusiness
	{
        /// <summary>
        /// Null after the parameterless constructor; SetDALConfig is then skipped and the data
        /// object runs with the configuration it already holds.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;

        /// <summary>
        /// One data object per instance, shared by all six methods. Being public, it can be reached
        /// directly, and direct calls do not get the SetDALConfig step run below.
        /// </summary>
        public UC_SB_GY_22LDAL dal = new UC_SB_GY_22LDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_22LBLL() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_22LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // A null argument is stored as is and behaves like the parameterless constructor.
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception Ex)
            {
                // Whatever was caught is thrown on to the caller.
                throw Ex;
            }
        }



        #region 查询


        /// <summary>
        /// 根据GUID查询信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体对象</returns>
        public UC_SB_GY_22LEntity QueryUC_SB_GY_22LByGUID(string queryGUID)
        {
            try
            {
                // The configuration is set on every call, so each operation uses the stored
                // settings even if the data object was changed between calls.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The GUID reaches the data layer unchecked; null or empty values are handled
                // there.
                return dal.QueryUC_SB_GY_22LByGUID(queryGUID);
            }
            catch (Exception Ex)
            {
                // If configuration or the lookup fails, no entity is returned and the exception
                // propagates.
                throw Ex;
            }
        }

        /// <summary>
        /// 反回所有信息
        /// </summary>
        /// <returns>业务实体类列表</returns>
        public List<UC_SB_GY_22LEntity> QueryUC_SB_GY_22LAll()
        {
            try
            {
                // As in the other methods, the stored configuration is applied before reading.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The list is returned exactly as the data layer gives it.
                return dal.QueryUC_SB_GY_22LAll();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// 根据业务实体对象查询相关业务记录
        /// </summary>
        /// <param name="entity">业务实体对象</param>
        /// <returns>记录列表</returns>
        public List<UC_SB_GY_22LEntity> ScreenUC_SB_GY_22L(UC_SB_GY_22LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The entity goes through as the filter; this method reads none of its fields.
                return dal.ScreenUC_SB_GY_22L(entity);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        #endregion 查询


        #region 保存


        /// <summary>
        /// 添加信息
        /// </summary>
        /// <param name="entity">业务实体</param>
        /// <returns>0：没有记录添加；大于0，说明有数据</returns>
        public int InsertUC_SB_GY_22L(UC_SB_GY_22LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The data layer's count is returned unchanged, for example 1 for one inserted row
                // and 0 for none.
                return dal.InsertUC_SB_GY_22L(entity);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="entity">业务实体</param>
        /// <returns>0：没有记录修改；大于0，有数据</returns>
        public int UpdateUC_SB_GY_22L(UC_SB_GY_22LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // No existence check is done here; a 0 from the data layer is returned as is.
                return dal.UpdateUC_SB_GY_22L(entity);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>0：没有记录删除；大于0，有数据</returns>
        public int DeleteUC_SB_GY_22L(string deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // Deleting the same GUID twice is not guarded here; each call returns the data
                // layer's count.
                return dal.DeleteUC_SB_GY_22L(deleteGUID);
            }
            catch (Exception Ex)
            {
                // Since the configuration step shares this try, a failure there skips the delete
                // and is rethrown here.
                throw Ex;
            }
        }


        #endregion 保存
		
	}//end UC_SB_GY_22LBLL

}//namespace Mibeto.KJPT.ClientBLL
