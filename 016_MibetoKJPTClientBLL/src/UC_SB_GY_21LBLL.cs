/*
 * Passes queries, inserts, updates and deletes for UC_SB_GY_21L records to a UC_SB_GY_21LDAL
 * object owned by the instance. In each of the six data methods, the SQLiteBaseDalEntity from the
 * constructor, if one was given, is passed to the data object through SetDALConfig, and then the
 * matching data-layer call runs and its result is returned unchanged. The configuration is set
 * only at construction, so every call on one instance shares it. Exceptions from either step are
 * caught and rethrown to the caller.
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
    /// 业务逻辑类：UC_SB_GY_21L 记录的查询与保存
    /// </summary>
	public class UC_SB_GY_21LBLL :  SqlLiteSbDBBusiness
	{
        /// <summary>
        /// Remains null after the parameterless constructor; the null checks then skip SetDALConfig
        /// and the data object keeps its current configuration.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;

        /// <summary>
        /// Created with the instance and used by all six methods. As a public field it can be
        /// called directly, and such calls miss the SetDALConfig step run below.
        /// </summary>
        public UC_SB_GY_21LDAL dal = new UC_SB_GY_21LDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_21LBLL() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_21LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is kept; a null argument gives the same behavior as the
                // parameterless constructor.
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception Ex)
            {
                // Any exception caught here is passed on unchanged in kind to the caller.
                throw Ex;
            }
        }



        #region 查询


        /// <summary>
        /// 根据GUID查询信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体对象</returns>
        public UC_SB_GY_21LEntity QueryUC_SB_GY_21LByGUID(string queryGUID)
        {
            try
            {
                // Reapplying the configuration before each operation keeps it on the stored
                // settings even if the data object was reconfigured between calls.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // No check is made on the GUID here; null or empty input is left to the data
                // layer.
                return dal.QueryUC_SB_GY_21LByGUID(queryGUID);
            }
            catch (Exception Ex)
            {
                // If either SetDALConfig or the lookup fails, no entity is returned and the
                // exception propagates.
                throw Ex;
            }
        }

        /// <summary>
        /// 反回所有信息
        /// </summary>
        /// <returns>业务实体类列表</returns>
        public List<UC_SB_GY_21LEntity> QueryUC_SB_GY_21LAll()
        {
            try
            {
                // Like the others, this method applies the stored configuration when there is one.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The data layer's list is returned directly, without filtering here.
                return dal.QueryUC_SB_GY_21LAll();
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
        public List<UC_SB_GY_21LEntity> ScreenUC_SB_GY_21L(UC_SB_GY_21LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The entity is handed on whole as the filter; this method reads none of its
                // fields.
                return dal.ScreenUC_SB_GY_21L(entity);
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
        public int InsertUC_SB_GY_21L(UC_SB_GY_21LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The count comes back unchanged from the data layer, such as 1 for one inserted
                // row or 0 for none.
                return dal.InsertUC_SB_GY_21L(entity);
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
        public int UpdateUC_SB_GY_21L(UC_SB_GY_21LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // Whether the record exists is not checked here; a count of 0 from the data layer
                // is returned as is.
                return dal.UpdateUC_SB_GY_21L(entity);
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
        public int DeleteUC_SB_GY_21L(string deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // A second delete of the same GUID is not guarded here; its count from the data
                // layer is passed back like any other.
                return dal.DeleteUC_SB_GY_21L(deleteGUID);
            }
            catch (Exception Ex)
            {
                // A failure in the configuration step is also rethrown here, and in that case the
                // delete never runs.
                throw Ex;
            }
        }


        #endregion 保存
		
	}//end UC_SB_GY_21LBLL

}//namespace Mibeto.KJPT.ClientBLL
