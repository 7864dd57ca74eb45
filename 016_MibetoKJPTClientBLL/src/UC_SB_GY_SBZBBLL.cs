/*
 * Wraps UC_SB_GY_SBZBDAL on top of SqlLiteSbDBBusiness, with an optional SQLiteBaseDalEntity that
 * configures the DAL. If that entity was given at construction, each method calls dal.SetDALConfig
 * with it before the query or write, so the configuration is renewed on every call. Without it,
 * the DAL runs with whatever configuration it already holds. DAL results and exceptions flow back
 * to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Update.Client.Entity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GY_SBZBBLL : SqlLiteSbDBBusiness
    {
        /// <summary>
        /// Assigned only by the SQLiteBaseDalEntity constructor; while it is null, SetDALConfig is
        /// not called.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity = null;
        /// <summary>
        /// Private, so every DAL use passes through these methods and their SetDALConfig check.
        /// </summary>
        private UC_SB_GY_SBZBDAL dal = new UC_SB_GY_SBZBDAL();


        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_SBZBBLL()
            : base()
        {

        }

        /// <summary>
        /// The base parameterless constructor runs implicitly first. Only the reference is stored,
        /// so a null argument yields default-constructor behaviour.
        /// </summary>
        public UC_SB_GY_SBZBBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                this._baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID 查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_GY_SBZBEntity QueryUC_SB_GY_SBZBByGUID(string queryGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    // Repeated before every DAL call, so each operation starts from the stored
                    // configuration.
                    this.dal.SetDALConfig(_baseDALEntity);
                }

                // An unknown key gives whatever the DAL returns for it.
                return this.dal.QueryUC_SB_GY_SBZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的 UC_SB_GY_SBZB
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_SBZBEntity> QueryUC_SB_GY_SBZBAll()
        {
            try
            {
                // Like the other methods, this one applies _baseDALEntity first.
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                return this.dal.QueryUC_SB_GY_SBZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选 UC_SB_GY_SBZB
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_SBZBEntity> ScreenUC_SB_GY_SBZB(UC_SB_GY_SBZBEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                // The DAL turns the entity's fields into filter criteria.
                return this.dal.ScreenUC_SB_GY_SBZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增 UC_SB_GY_SBZB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_GY_SBZB(UC_SB_GY_SBZBEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                // Hands back the DAL's int unchanged, as update and delete do.
                return this.dal.InsertUC_SB_GY_SBZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新 UC_SB_GY_SBZB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_GY_SBZB(UC_SB_GY_SBZBEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                return this.dal.UpdateUC_SB_GY_SBZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除 UC_SB_GY_SBZB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_SBZB(String deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                // Rows are removed by key alone.
                return this.dal.DeleteUC_SB_GY_SBZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
