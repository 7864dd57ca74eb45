/*
 * Wraps US_RJBBGL2DAL for the US_RJBBGL2 rows: single-row lookup, full read, filtered read,
 * insert, update and delete by GUID, plus two queries about the software versions held on the
 * server. Each method first passes the BaseDalEntity from the constructor, when present, to
 * dal.SetDALConfig, and then calls the data layer. UpdateDataBLL uses the version queries to
 * decide whether a client is behind, and uses the filtered read, update and insert within one
 * transaction when a new version is recorded. Exceptions from the data layer are caught and thrown
 * again to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// US_RJBBGL2表业务逻辑层
    /// </summary>
    public class US_RJBBGL2BLL : BaseBusiness
    {
        /// <summary>
        /// Shared settings, such as the open connection and transaction that UpdateDataBLL passes
        /// in; null means no configuration is applied.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Single data-access object reused by all methods after being configured.
        /// </summary>
        private US_RJBBGL2DAL dal = new US_RJBBGL2DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_RJBBGL2BLL()
        {
        }


        /// <summary>
        /// 基于Entity的构造函数
        /// </summary>
        /// <param name="baseDALEntity">Entity类型的数据库信息</param>
        public US_RJBBGL2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stores the reference only; UpdateDataBLL builds it with a connection and
                // transaction so every call joins that transaction.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据GUID查询US_RJBBGL2表中一行数据
        /// </summary>
        /// <param name="queryGUID">GUID查询条件</param>
        /// <returns>根据GUID返回US_RJBBGL2表查询到的Entity</returns>
        public US_RJBBGL2Entity QueryUS_RJBBGL2ByGUID(string queryGUID)
        {
            try
            {
                // Applied on every call so lookups made during UpdateDataBLL's transaction see the
                // uncommitted changes made by that same transaction.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_RJBBGL2ByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 查询US_RJBBGL2表中所有数据
        /// </summary>
        /// <returns>返回US_RJBBGL2表所有数据的List<US_RJBBGL2Entity></returns>
        public List<US_RJBBGL2Entity> QueryUS_RJBBGL2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_RJBBGL2All();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 筛选US_RJBBGL2表中所有数据
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>返回筛选数据的结果集</returns>
        public List<US_RJBBGL2Entity> ScreenUS_RJBBGL2(US_RJBBGL2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // UpdateDataBLL calls this with an entity holding only QYBZ = 1 to find the
                // current row before replacing it.
                return dal.ScreenUS_RJBBGL2(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// 往US_RJBBGL2中插入数据
        /// </summary>
        /// <param name="entity">插入数据实体</param>
        /// <returns>返回插入记录结果</returns>
        public int InsertUS_RJBBGL2(US_RJBBGL2Entity entity)
        {
            try
            {
                 if (baseDALEntity != null)
                 {
                     dal.SetDALConfig(baseDALEntity);
                 }
                // The data layer's int result for the insert is returned unchanged.
                return dal.InsertUS_RJBBGL2(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 往US_RJBBGL2中更新数据
        /// </summary>
        /// <param name="entity">更新数据实体</param>
        /// <returns>返回更新记录结果</returns>
        public int UpdateUS_RJBBGL2(US_RJBBGL2Entity entity)
        {
            try
            {
                 if (baseDALEntity != null)
                 {
                     dal.SetDALConfig(baseDALEntity);
                 }
                // UpdateDataBLL uses this to store a row whose QYBZ it has set to 0; the int
                // result is passed back as is.
                return dal.UpdateUS_RJBBGL2(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据主键GUID删除US_RJBBGL2中数据
        /// </summary>
        /// <param name="deleteGUID">删除数据主键GUID</param>
        /// <returns>返回删除记录结果</returns>
        public int DeleteUS_RJBBGL2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by primary-key GUID and returns the data layer's int result.
                return dal.DeleteUS_RJBBGL2(deleteGUID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 获取服务器端软件版本号
        /// </summary>
        /// <returns>返回服务器端软件版本号</returns>
        public long GetServerSoftWareVersion()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // UpdateDataBLL.GetUpdateData compares this number with the client's version and
                // treats -1 as no software update available.
                return dal.GetServerSoftWareVersion();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据版本号获取服务器端软件版本信息
        /// </summary>
        /// <param name="BBH">版本号</param>
        /// <returns>返回US_RJBBGL2表查询到的版本信息集合</returns>
        public List<US_RJBBGL2Entity> GetServerSoftWareMessage(long? BBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // BBH may be null; GetUpdateData passes the client's version here, or null when
                // the client has none, and adds each returned row's BBH and GXNR to its update
                // message.
                return dal.GetServerSoftWareMessage(BBH);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
