/*
 * Passes queries, inserts, updates and deletes for UC_SB_GY_19L records to a UC_SB_GY_19LDAL
 * object held by the instance. Each of the six data methods takes the same path: if a
 * SQLiteBaseDalEntity was given to the constructor, it is handed to the data object through
 * SetDALConfig, then the matching data-layer call runs and its result is returned unchanged. The
 * configuration is stored once at construction and never replaced, so all calls on one instance
 * share it. Exceptions from either step are caught and thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Runtime.Serialization.Json;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Update.Client.Entity;


namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 业务逻辑类：UC_SB_GY_19L 记录的查询与保存
    /// </summary>
	public class UC_SB_GY_19LBLL :  SqlLiteSbDBBusiness
	{
        /// <summary>
        /// Null when the parameterless constructor is used; in that case no method calls
        /// SetDALConfig, and the data object keeps whatever configuration it already has.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;

        /// <summary>
        /// Created with the instance and shared by all six methods. Because it is public, it can
        /// also be called directly, and such a call does not get the SetDALConfig step these
        /// methods run first.
        /// </summary>
        public UC_SB_GY_19LDAL dal = new UC_SB_GY_19LDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_19LBLL() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_19LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is stored; passing null here gives the same behavior as the
                // parameterless constructor.
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception Ex)
            {
                // Anything caught here goes on to the caller; nothing is swallowed.
                throw Ex;
            }
        }



        #region 查询


        /// <summary>
        /// 根据GUID查询信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体对象</returns>
        public UC_SB_GY_19LEntity QueryUC_SB_GY_19LByGUID(string queryGUID)
        {
            try
            {
                // The configuration is applied again on every call, so each operation runs with
                // the stored settings even if the data object was reconfigured between calls.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The GUID string goes to the data layer unchecked; a null or empty value is dealt
                // with there, not here.
                return dal.QueryUC_SB_GY_19LByGUID(queryGUID);
            }
            catch (Exception Ex)
            {
                // If SetDALConfig or the query throws, no entity is returned and the exception
                // reaches the caller.
                throw Ex;
            }
        }

        /// <summary>
        /// 反回所有信息
        /// </summary>
        /// <returns>业务实体类列表</returns>
        public List<UC_SB_GY_19LEntity> QueryUC_SB_GY_19LAll()
        {
            try
            {
                // As in the other methods, the stored configuration is applied before the query.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The list is returned exactly as the data layer gives it, with no filtering here.
                return dal.QueryUC_SB_GY_19LAll();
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
        public List<UC_SB_GY_19LEntity> ScreenUC_SB_GY_19L(UC_SB_GY_19LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The entity acts as the filter and is passed through as is; this method reads
                // none of its fields.
                return dal.ScreenUC_SB_GY_19L(entity);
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
        public int InsertUC_SB_GY_19L(UC_SB_GY_19LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The count from the data layer is returned unchanged, for example 1 when it
                // reports one inserted row and 0 when none.
                return dal.InsertUC_SB_GY_19L(entity);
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
        public int UpdateUC_SB_GY_19L(UC_SB_GY_19LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // No check for an existing record runs here; the data layer's count, such as 0
                // when nothing matched, comes back as is.
                return dal.UpdateUC_SB_GY_19L(entity);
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
        public int DeleteUC_SB_GY_19L(string deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // A repeated delete of the same GUID is not guarded here; the second call's count
                // from the data layer is returned like any other.
                return dal.DeleteUC_SB_GY_19L(deleteGUID);
            }
            catch (Exception Ex)
            {
                // Because the configuration step sits inside the same try, a failure there skips
                // the delete and reaches the caller through this rethrow.
                throw Ex;
            }
        }


        #endregion 保存
		
	}//end UC_SB_GY_19LBLL

}//namespace Mibeto.KJPT.ClientBLL
