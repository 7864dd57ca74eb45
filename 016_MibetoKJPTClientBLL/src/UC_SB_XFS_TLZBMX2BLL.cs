using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_TLZBMX2BLL:XFSaseBusiness
    {
        /// <summary>
        /// Private and shared by all methods of this instance, and never reassigned in this class.
        /// </summary>
        private UC_SB_XFS_TLZBMX2DAL dal = new UC_SB_XFS_TLZBMX2DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_TLZBMX2Entity QueryUC_SB_XFS_TLZBMX2ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_TLZBMX2ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_TLZBMX2Entity> QueryUC_SB_XFS_TLZBMX2All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_TLZBMX2All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_TLZBMX2Entity> ScreenUC_SB_XFS_TLZBMX2(UC_SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                // The entity acts as a query template, and none of its fields is checked or
                // defaulted before the DAL builds the filter.
                return dal.ScreenUC_SB_XFS_TLZBMX2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_TLZBMX2(UC_SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_TLZBMX2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_TLZBMX2(UC_SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                // If the entity matches no row, the DAL's count is still returned and no error is
                // raised here.
                return dal.UpdateUC_SB_XFS_TLZBMX2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_TLZBMX2(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_TLZBMX2(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
