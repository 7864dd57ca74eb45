/*
 * Forwards key lookup, listing, filtering, insert, update and two kinds of delete to a single
 * SB_XFS_YLFB1DAL object. When a BaseDalEntity was given to the constructor, each method first
 * applies it to the DAL with SetDALConfig. Several business objects sharing one entity therefore
 * run their statements on the same connection and transaction. Exceptions from the DAL are caught
 * and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_YLFB1BLL : BaseBusiness
    {
        /// <summary>
        /// Connection settings from the caller; null after the parameterless constructor, and then
        /// the DAL is never reconfigured here.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with this object and used by every method, so its configuration carries over
        /// from one call to the next.
        /// </summary>
        Mibeto.KJPT.DAL.SB_XFS_YLFB1DAL dal = new Mibeto.KJPT.DAL.SB_XFS_YLFB1DAL();

         #region "构造函数初始化"
        /// <summary>
        /// No entity is stored, so the DAL's own existing configuration applies.
        /// </summary>
        public SB_XFS_YLFB1BLL()
        {
        }
        /// <summary>
        /// Stores the reference only; the caller stays responsible for opening, committing and
        /// closing.
        /// </summary>
        public SB_XFS_YLFB1BLL(BaseDalEntity baseDALEntity)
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
        public SB_XFS_YLFB1Entity QuerySB_XFS_YLFB1ByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Pushed before every call so the DAL follows the entity this object holds at
                    // that moment.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_YLFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<SB_XFS_YLFB1Entity> QuerySB_XFS_YLFB1All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_YLFB1All();
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 条件查询
        /// </summary>
        public List<SB_XFS_YLFB1Entity> ScreenSB_XFS_YLFB1(SB_XFS_YLFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The filter entity reaches the DAL untouched, and the DAL decides which fields
                // count as criteria.
                return dal.ScreenSB_XFS_YLFB1(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 插入记录
        /// </summary>
        public int InsertSB_XFS_YLFB1(SB_XFS_YLFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's integer result is returned as is, with no checking at this layer.
                return dal.InsertSB_XFS_YLFB1(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public int UpdateSB_XFS_YLFB1(SB_XFS_YLFB1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_XFS_YLFB1(entity);
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public int DeleteSB_XFS_YLFB1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Removes the row whose primary key matches deleteGUID.
                return dal.DeleteSB_XFS_YLFB1(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Removes rows matched on the CZWDBH value instead of on the primary key.
        /// </summary>
        public int DeleteSB_XFS_YLFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_YLFB1ByCZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
