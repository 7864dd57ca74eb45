/*
 * Passes queries, inserts, updates and deletes for UC_SB_GY_24L records to a UC_SB_GY_24LDAL
 * object owned by the instance. Each of the six data methods first gives the constructor's
 * SQLiteBaseDalEntity, when one was passed, to the data object through SetDALConfig, then makes
 * the matching data-layer call and returns its result unchanged. The configuration is assigned
 * only in the constructor, so it does not change during the instance's life. Exceptions from
 * either step are caught and rethrown to the caller.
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
    /// 业务逻辑类：UC_SB_GY_24L 记录的查询与保存
    /// </summary>
	public class UC_SB_GY_24LBLL :  SqlLiteSbDBBusiness
	{
        /// <summary>
        /// Null after the parameterless constructor; the null checks then skip SetDALConfig and the
        /// data object runs with whatever configuration it holds.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;

        /// <summary>
        /// One data object per instance, used by all six methods. As a public field it can be
        /// called directly, and those calls miss the SetDALConfig step run below.
        /// </summary>
        public UC_SB_GY_24LDAL dal = new UC_SB_GY_24LDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_24LBLL() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_24LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // A null argument is stored as is and acts like the parameterless constructor.
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception Ex)
            {
                // Passes any caught exception on to the caller.
                throw Ex;
            }
        }



        #region 查询


        /// <summary>
        /// 根据GUID查询信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体对象</returns>
        public UC_SB_GY_24LEntity QueryUC_SB_GY_24LByGUID(string queryGUID)
        {
            try
            {
                // The configuration is applied before every operation, not once, so each call uses
                // the stored settings even if the data object was changed meanwhile.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The GUID goes to the data layer without any check; null or empty input is
                // handled there.
                return dal.QueryUC_SB_GY_24LByGUID(queryGUID);
            }
            catch (Exception Ex)
            {
                // If SetDALConfig or the lookup fails, no entity is returned and the exception
                // propagates.
                throw Ex;
            }
        }

        /// <summary>
        /// 反回所有信息
        /// </summary>
        /// <returns>业务实体类列表</returns>
        public List<UC_SB_GY_24LEntity> QueryUC_SB_GY_24LAll()
        {
            try
            {
                // Like the rest, this call applies the stored configuration when there is one.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The list is returned as the data layer produces it, with nothing filtered here.
                return dal.QueryUC_SB_GY_24LAll();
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
        public List<UC_SB_GY_24LEntity> ScreenUC_SB_GY_24L(UC_SB_GY_24LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The entity serves as the filter and is handed on whole; this method reads none
                // of its fields.
                return dal.ScreenUC_SB_GY_24L(entity);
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
        public int InsertUC_SB_GY_24L(UC_SB_GY_24LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The data layer's count comes back unchanged, for example 1 for one inserted row
                // or 0 for none.
                return dal.InsertUC_SB_GY_24L(entity);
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
        public int UpdateUC_SB_GY_24L(UC_SB_GY_24LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // Existence is not checked here; a 0 from the data layer is returned as is.
                return dal.UpdateUC_SB_GY_24L(entity);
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
        public int DeleteUC_SB_GY_24L(string deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // A second delete of the same GUID is not guarded here; its count from the data
                // layer is returned like any other.
                return dal.DeleteUC_SB_GY_24L(deleteGUID);
            }
            catch (Exception Ex)
            {
                // Because configuration runs inside this try, a failure there skips the delete and
                // is rethrown here.
                throw Ex;
            }
        }


        #endregion 保存
		
	}//end UC_SB_GY_24LBLL

}//namespace Mibeto.KJPT.ClientBLL
