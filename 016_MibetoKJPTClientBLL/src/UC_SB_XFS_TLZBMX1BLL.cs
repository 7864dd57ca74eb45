using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_TLZBMX1BLL:XFSaseBusiness
    {
        /// <summary>
        /// Field initialisers run before any constructor body, so the DAL exists before the first
        /// method call.
        /// </summary>
        private UC_SB_XFS_TLZBMX1DAL dal = new UC_SB_XFS_TLZBMX1DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_TLZBMX1Entity QueryUC_SB_XFS_TLZBMX1ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_TLZBMX1ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_TLZBMX1Entity> QueryUC_SB_XFS_TLZBMX1All()
        {
            try
            {
                // The full listing comes back exactly as the DAL returns it, with no paging or
                // sorting applied here.
                return dal.QueryUC_SB_XFS_TLZBMX1All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_TLZBMX1Entity> ScreenUC_SB_XFS_TLZBMX1(UC_SB_XFS_TLZBMX1Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_TLZBMX1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_TLZBMX1(UC_SB_XFS_TLZBMX1Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_TLZBMX1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_TLZBMX1(UC_SB_XFS_TLZBMX1Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_TLZBMX1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_TLZBMX1(string deleteGUID)
        {
            try
            {
                // Deletion here is by GUID only. The DAL matches and removes the rows and returns
                // the count.
                return dal.DeleteUC_SB_XFS_TLZBMX1(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
