/*
 * Offers key lookup, listing, filtering, insert, update and delete for the rows behind
 * SB_XFS_XQCFB1DAL, each method forwarding to a single DAL object. A BaseDalEntity held by this
 * object is applied to the DAL through SetDALConfig before every call. SB_XFS_XQCZBBLL builds this
 * class with its own transaction entity, so inserts, updates and deletes made here commit or roll
 * back together with the rest of a car consumption-tax report. Exceptions are caught and thrown
 * again unchanged in kind.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_XQCFB1BLL : BaseBusiness
    {
        /// <summary>
        /// Null unless a caller passed settings in; when null, the DAL is never reconfigured by
        /// this object.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Single DAL instance reused by every method of this object.
        /// </summary>
        Mibeto.KJPT.DAL.SB_XFS_XQCFB1DAL dal = new Mibeto.KJPT.DAL.SB_XFS_XQCFB1DAL();

         #region "构造函数初始化"
        public SB_XFS_XQCFB1BLL()
        {
        }
        /// <summary>
        /// Only stores the entity; opening, committing and closing stay with whoever created it.
        /// </summary>
        public SB_XFS_XQCFB1BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
     #endregion  
       
        /// <summary>
        /// 根据主键查询
        /// </summary>
        public SB_XFS_XQCFB1Entity QuerySB_XFS_XQCFB1ByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Applied at every call so the DAL works on the caller's connection and
                    // transaction.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_XQCFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<SB_XFS_XQCFB1Entity> QuerySB_XFS_XQCFB1All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_XQCFB1All();
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 条件查询
        /// </summary>
        public List<SB_XFS_XQCFB1Entity> ScreenSB_XFS_XQCFB1(SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Passes the filter entity to the DAL as is.
                return dal.ScreenSB_XFS_XQCFB1(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 插入记录
        /// </summary>
        public int InsertSB_XFS_XQCFB1(SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The save routine in SB_XFS_XQCZBBLL calls this for list items whose state is
                // New.
                return dal.InsertSB_XFS_XQCFB1(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public int UpdateSB_XFS_XQCFB1(SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Called by the same save routine for items whose state is Modified.
                return dal.UpdateSB_XFS_XQCFB1(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public int DeleteSB_XFS_XQCFB1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Called for items whose state is Deleted, with the item's ZJ as the key.
                return dal.DeleteSB_XFS_XQCFB1(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Forwards to the DAL's CZWDBH-based delete. SB_XFS_XQCZBBLL's void routine calls it with
        /// the header row's F_SQZB_ZJ value, so every row linked to that report goes.
        /// </summary>
        public int DeleteSB_XFS_XQCFB1ByCZWDBH(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_XQCFB1ByCZWDBH(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
