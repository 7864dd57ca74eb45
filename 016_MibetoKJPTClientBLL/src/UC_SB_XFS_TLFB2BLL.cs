using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_TLFB2BLL:XFSaseBusiness
    {
        /// <summary>
        /// Each BLL object gets one DAL, so replacing this field changes the data source for all
        /// six methods at once.
        /// </summary>
        private UC_SB_XFS_TLFB2DAL dal = new UC_SB_XFS_TLFB2DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_TLFB2Entity QueryUC_SB_XFS_TLFB2ByGUID(string queryGUID)
        {
            try
            {
                // Returns the DAL's entity for the GUID without adding a null guard, so callers
                // must handle whatever a miss yields.
                return dal.QueryUC_SB_XFS_TLFB2ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_TLFB2Entity> QueryUC_SB_XFS_TLFB2All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_TLFB2All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_TLFB2Entity> ScreenUC_SB_XFS_TLFB2(UC_SB_XFS_TLFB2Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_TLFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_TLFB2(UC_SB_XFS_TLFB2Entity entity)
        {
            try
            {
                // Insert requests reach the DAL one at a time, as callers make them, and this
                // layer adds no batching or transaction.
                return dal.InsertUC_SB_XFS_TLFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_TLFB2(UC_SB_XFS_TLFB2Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_TLFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_TLFB2(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_TLFB2(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
