/*
 * Wraps UC_SB_GY_7LDAL on top of SqlLiteSbDBBusiness, with an optional SQLiteBaseDalEntity that
 * configures the DAL. When the object was built with that entity, each method passes it to
 * dal.SetDALConfig before running its query or write, so the setting is reapplied on every call.
 * When built with the parameterless constructor, the DAL runs with whatever configuration it
 * already has. Results and exceptions come back from the DAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Update.Client.Entity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GY_7LBLL : SqlLiteSbDBBusiness
    {
        /// <summary>
        /// Stays null unless the SQLiteBaseDalEntity constructor is used, and while null no method
        /// calls SetDALConfig.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity = null;
        /// <summary>
        /// Public, so outside code can reach the DAL directly and skip the SetDALConfig step that
        /// each method here performs first.
        /// </summary>
        public UC_SB_GY_7LDAL dal = new UC_SB_GY_7LDAL();


        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_7LBLL()
            : base()
        {

        }

        /// <summary>
        /// With no explicit base call, the base parameterless constructor still runs. This
        /// constructor only stores the reference, so passing null leaves the object acting like one
        /// built with the default constructor.
        /// </summary>
        public UC_SB_GY_7LBLL(SQLiteBaseDalEntity baseDALEntity)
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
        public UC_SB_GY_7LEntity QueryUC_SB_GY_7LByGUID(string queryGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    // Reapplied on every call, so each query or write starts from the stored
                    // configuration.
                    this.dal.SetDALConfig(_baseDALEntity);
                }

                // A key with no match yields whatever the DAL returns for a miss.
                return this.dal.QueryUC_SB_GY_7LByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的 UC_SB_GY_7L
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_7LEntity> QueryUC_SB_GY_7LAll()
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                return this.dal.QueryUC_SB_GY_7LAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选 UC_SB_GY_7L
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_7LEntity> ScreenUC_SB_GY_7L(UC_SB_GY_7LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                // The entity serves as filter criteria, which the DAL interprets.
                return this.dal.ScreenUC_SB_GY_7L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增 UC_SB_GY_7L
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_GY_7L(UC_SB_GY_7LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                // The int comes back from the DAL unchanged, for inserts, updates and deletes
                // alike.
                return this.dal.InsertUC_SB_GY_7L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新 UC_SB_GY_7L
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_GY_7L(UC_SB_GY_7LEntity entity)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                return this.dal.UpdateUC_SB_GY_7L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除 UC_SB_GY_7L
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_7L(String deleteGUID)
        {
            try
            {
                if (this._baseDALEntity != null)
                {
                    this.dal.SetDALConfig(_baseDALEntity);
                }
                // Removal is by key only; no other field of a row is consulted here.
                return this.dal.DeleteUC_SB_GY_7L(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
