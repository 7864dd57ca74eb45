/*
 * Passes queries, inserts, updates and deletes for UC_SB_GY_25L records to a UC_SB_GY_25LDAL
 * object owned by the instance. In each of the six data methods, the SQLiteBaseDalEntity from the
 * constructor, if one was given, is handed to the data object through SetDALConfig, and then the
 * matching data-layer call runs and its result is returned unchanged. The configuration is set
 * only at construction, so it stays the same for every call on the instance. Exceptions from
 * either step are caught and thrown on to the caller.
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
    /// 业务逻辑类：UC_SB_GY_25L 记录的查询与保存
    /// </summary>
	public class UC_SB_GY_25LBLL :  SqlLiteSbDBBusiness
	{
        /// <summary>
        /// Remains null after the parameterless constructor; SetDALConfig is then never called and
        /// the data object keeps the configuration it already has.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;

        /// <summary>
        /// Created with the instance and shared by all six methods. Being public, it can be used
        /// directly, and such use skips the SetDALConfig step run below.
        /// </summary>
        public UC_SB_GY_25LDAL dal = new UC_SB_GY_25LDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_25LBLL() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_25LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is stored; a null argument behaves like the parameterless
                // constructor.
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception Ex)
            {
                // Rethrows whatever was caught, so the caller still sees the exception.
                throw Ex;
            }
        }



        #region 查询


        /// <summary>
        /// 根据GUID查询信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体对象</returns>
        public UC_SB_GY_25LEntity QueryUC_SB_GY_25LByGUID(string queryGUID)
        {
            try
            {
                // Applying the configuration on each call keeps every operation on the stored
                // settings even if the data object was reconfigured between calls.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The GUID is passed on unchecked; null or empty values are left to the data
                // layer.
                return dal.QueryUC_SB_GY_25LByGUID(queryGUID);
            }
            catch (Exception Ex)
            {
                // A failure in SetDALConfig or the lookup means no entity is returned and the
                // exception propagates.
                throw Ex;
            }
        }

        /// <summary>
        /// 反回所有信息
        /// </summary>
        /// <returns>业务实体类列表</returns>
        public List<UC_SB_GY_25LEntity> QueryUC_SB_GY_25LAll()
        {
            try
            {
                // Like the other methods, this applies the stored configuration when one is set.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The data layer's list is returned directly, without filtering here.
                return dal.QueryUC_SB_GY_25LAll();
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
        public List<UC_SB_GY_25LEntity> ScreenUC_SB_GY_25L(UC_SB_GY_25LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The entity is passed through as the filter; none of its fields are read here.
                return dal.ScreenUC_SB_GY_25L(entity);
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
        public int InsertUC_SB_GY_25L(UC_SB_GY_25LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The count from the data layer is returned unchanged, such as 1 for one inserted
                // row and 0 for none.
                return dal.InsertUC_SB_GY_25L(entity);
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
        public int UpdateUC_SB_GY_25L(UC_SB_GY_25LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // No check for an existing record runs here; a count of 0 from the data layer
                // comes back as is.
                return dal.UpdateUC_SB_GY_25L(entity);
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
        public int DeleteUC_SB_GY_25L(string deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // Deleting the same GUID twice is not guarded here; each call returns whatever
                // count the data layer reports.
                return dal.DeleteUC_SB_GY_25L(deleteGUID);
            }
            catch (Exception Ex)
            {
                // A failure in the configuration step is rethrown here as well, and the delete
                // then does not run.
                throw Ex;
            }
        }


        #endregion 保存
		
	}//end UC_SB_GY_25LBLL

}//namespace Mibeto.KJPT.ClientBLL
