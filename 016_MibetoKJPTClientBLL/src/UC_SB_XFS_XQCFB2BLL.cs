using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_XQCFB2BLL:XFSaseBusiness
    {
        /// <summary>
        /// Owned by this BLL instance and used by all seven methods.
        /// </summary>
        private UC_SB_XFS_XQCFB2DAL dal = new UC_SB_XFS_XQCFB2DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_XQCFB2Entity QueryUC_SB_XFS_XQCFB2ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_XQCFB2ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_XQCFB2Entity> QueryUC_SB_XFS_XQCFB2All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_XQCFB2All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_XQCFB2Entity> ScreenUC_SB_XFS_XQCFB2(UC_SB_XFS_XQCFB2Entity entity)
        {
            try
            {
                // The filter entity is passed as is, so the DAL, not this class, interprets any
                // fields left unset.
                return dal.ScreenUC_SB_XFS_XQCFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_XQCFB2(UC_SB_XFS_XQCFB2Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_XQCFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_XQCFB2(UC_SB_XFS_XQCFB2Entity entity)
        {
            try
            {
                // The count returned for an update is passed back unchecked, so it is up to the
                // caller to treat a zero as a miss.
                return dal.UpdateUC_SB_XFS_XQCFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_XQCFB2(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_XQCFB2(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// The second delete path passes the CZWDBH string to the DAL unchanged and returns its int
        /// straight to the caller, so only the DAL deals with an empty or null value.
        /// </summary>
        public int DeleteUC_SB_XFS_XQCFB2ByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_XQCFB2ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
