/*
 * Passes queries, inserts, updates and deletes for UC_SB_GY_26L records to a UC_SB_GY_26LDAL
 * object owned by the instance. Each of the six data methods hands the constructor's
 * SQLiteBaseDalEntity, when present, to the data object through SetDALConfig, then calls the
 * matching data-layer method and returns its result unchanged. The configuration is assigned only
 * in the constructor, so all calls on one instance share it. Exceptions from either step are
 * caught and thrown on to the caller, so a failure in configuration also stops the operation that
 * would follow it.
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
    /// 业务逻辑类：UC_SB_GY_26L 记录的查询与保存
    /// </summary>
	public class UC_SB_GY_26LBLL :  SqlLiteSbDBBusiness
	{
        /// <summary>
        /// Null when the parameterless constructor is used; the null checks then skip SetDALConfig
        /// and the data object runs with its existing configuration.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;

        /// <summary>
        /// One data object per instance, used by all six methods. As a public field it can be
        /// called directly, and direct calls do not get the SetDALConfig step run below.
        /// </summary>
        public UC_SB_GY_26LDAL dal = new UC_SB_GY_26LDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_26LBLL() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_26LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // The reference is kept as given; null here is equivalent to the parameterless
                // constructor.
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception Ex)
            {
                // Any exception caught here goes on to the caller; nothing is swallowed.
                throw Ex;
            }
        }



        #region 查询


        /// <summary>
        /// 根据GUID查询信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体对象</returns>
        public UC_SB_GY_26LEntity QueryUC_SB_GY_26LByGUID(string queryGUID)
        {
            try
            {
                // The configuration is reapplied on every call, so each operation uses the stored
                // settings even if the data object was changed between calls.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The GUID reaches the data layer without a check here; null or empty input is
                // handled there.
                return dal.QueryUC_SB_GY_26LByGUID(queryGUID);
            }
            catch (Exception Ex)
            {
                // If SetDALConfig or the lookup throws, no entity is returned and the exception
                // propagates.
                throw Ex;
            }
        }

        /// <summary>
        /// 反回所有信息
        /// </summary>
        /// <returns>业务实体类列表</returns>
        public List<UC_SB_GY_26LEntity> QueryUC_SB_GY_26LAll()
        {
            try
            {
                // Like the other methods, this one applies the stored configuration first. If none
                // was stored, records come from whichever database the data layer was last pointed
                // at.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The list is returned exactly as the data layer gives it.
                return dal.QueryUC_SB_GY_26LAll();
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
        public List<UC_SB_GY_26LEntity> ScreenUC_SB_GY_26L(UC_SB_GY_26LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The entity is the filter and goes through whole; this method reads none of its
                // fields.
                return dal.ScreenUC_SB_GY_26L(entity);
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
        public int InsertUC_SB_GY_26L(UC_SB_GY_26LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The data layer's count is returned as is, for example 1 for one inserted row or
                // 0 for none.
                return dal.InsertUC_SB_GY_26L(entity);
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
        public int UpdateUC_SB_GY_26L(UC_SB_GY_26LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // No existence check is made here; a 0 from the data layer is returned unchanged.
                return dal.UpdateUC_SB_GY_26L(entity);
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
        public int DeleteUC_SB_GY_26L(string deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // Repeated deletes of one GUID are not guarded here; the count the data layer
                // reports for each call is passed back.
                return dal.DeleteUC_SB_GY_26L(deleteGUID);
            }
            catch (Exception Ex)
            {
                // Since the configuration step shares this try, a failure there skips the delete
                // and is rethrown here.
                throw Ex;
            }
        }


        #endregion 保存
		
	}//end UC_SB_GY_26LBLL

}//namespace Mibeto.KJPT.ClientBLL
