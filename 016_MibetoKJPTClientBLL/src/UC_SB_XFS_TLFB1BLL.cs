using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_TLFB1BLL:XFSaseBusiness
    {
        /// <summary>
        /// A DAL at instance level, created with each BLL object and used by every method below.
        /// </summary>
        private UC_SB_XFS_TLFB1DAL dal = new UC_SB_XFS_TLFB1DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_TLFB1Entity QueryUC_SB_XFS_TLFB1ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_TLFB1ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_TLFB1Entity> QueryUC_SB_XFS_TLFB1All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_TLFB1All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_TLFB1Entity> ScreenUC_SB_XFS_TLFB1(UC_SB_XFS_TLFB1Entity entity)
        {
            try
            {
                // Filtering is handed over whole, and the passed entity is neither copied nor
                // altered here before the DAL sees it.
                return dal.ScreenUC_SB_XFS_TLFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_TLFB1(UC_SB_XFS_TLFB1Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_TLFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_TLFB1(UC_SB_XFS_TLFB1Entity entity)
        {
            try
            {
                // The DAL's count lets callers tell whether any row matched the entity. A zero
                // means nothing was updated.
                return dal.UpdateUC_SB_XFS_TLFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_TLFB1(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_TLFB1(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
