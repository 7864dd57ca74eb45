/*
 * Passes queries, inserts, updates and deletes for UC_SB_GY_1L records to a private UC_SB_GY_1LDAL
 * object held by the instance. In each of the six data methods, a SQLiteBaseDalEntity given to the
 * constructor, if any, is handed to the data object through SetDALConfig, and then the matching
 * data-layer call runs and its result goes back to the caller unchanged. The stored configuration
 * is set only in the constructor, so one instance always uses the same settings. Exceptions from
 * either step are caught and rethrown.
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
    /// 业务逻辑类：UC_SB_GY_1L 记录的查询与保存
    /// </summary>
	public class UC_SB_GY_1LBLL :  SqlLiteSbDBBusiness
	{
        /// <summary>
        /// Stays null after the parameterless constructor; the null checks below then skip
        /// SetDALConfig and the data object runs with the configuration it already holds.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_1LBLL() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_1LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // The reference is kept as given; a null argument leaves the instance in the same
                // state as the parameterless constructor.
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception Ex)
            {
                // Rethrows what was caught, so construction errors still reach the caller.
                throw Ex;
            }
        }


        /// <summary>
        /// Private, so the data layer is reached only through the methods below. Every one of them
        /// applies the stored configuration first.
        /// </summary>
        private UC_SB_GY_1LDAL dal = new UC_SB_GY_1LDAL();

        #region 查询


        /// <summary>
        /// 根据GUID查询信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体对象</returns>
        public UC_SB_GY_1LEntity QueryUC_SB_GY_1LByGUID(string queryGUID)
        {
            try
            {
                // Reapplying the configuration before each call keeps every operation tied to the
                // settings given at construction.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The GUID is not checked here; null or empty input is passed to the data layer,
                // which decides the outcome.
                return dal.QueryUC_SB_GY_1LByGUID(queryGUID);
            }
            catch (Exception Ex)
            {
                // A failure in SetDALConfig or in the lookup ends the method here, with no entity
                // returned.
                throw Ex;
            }
        }

        /// <summary>
        /// 反回所有信息
        /// </summary>
        /// <returns>业务实体类列表</returns>
        public List<UC_SB_GY_1LEntity> QueryUC_SB_GY_1LAll()
        {
            try
            {
                // The same null check as the other methods; with no stored configuration the query
                // runs without SetDALConfig.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The list from the data layer is returned directly, with nothing added or removed
                // here.
                return dal.QueryUC_SB_GY_1LAll();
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
        public List<UC_SB_GY_1LEntity> ScreenUC_SB_GY_1L(UC_SB_GY_1LEntity entity)
        {
            try
            {
                // Configuration comes first so that the filtered query runs with the stored
                // settings.
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The entity's fields are not read here; it is handed on whole as the filter for
                // the data layer.
                return dal.ScreenUC_SB_GY_1L(entity);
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
        public int InsertUC_SB_GY_1L(UC_SB_GY_1LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // The row count from the data layer comes back unchanged, for instance 1 for one
                // inserted row or 0 for none.
                return dal.InsertUC_SB_GY_1L(entity);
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
        public int UpdateUC_SB_GY_1L(UC_SB_GY_1LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // No existence check is made here; a count of 0 from the data layer is returned
                // like any other value.
                return dal.UpdateUC_SB_GY_1L(entity);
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
        public int DeleteUC_SB_GY_1L(string deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    dal.SetDALConfig(this._baseDALEntity);
                }

                // Deleting a GUID that is already gone is not caught here; the data layer's count
                // for that call is passed back as is.
                return dal.DeleteUC_SB_GY_1L(deleteGUID);
            }
            catch (Exception Ex)
            {
                // A failure in the configuration step also lands here, and the delete is then
                // never run.
                throw Ex;
            }
        }


        #endregion 保存
		
	}//end UC_SB_GY_1LBLL

}//namespace Mibeto.KJPT.ClientBLL
