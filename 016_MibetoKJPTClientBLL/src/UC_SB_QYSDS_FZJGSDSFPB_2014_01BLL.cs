/*
 * Passes each create, read, filter, update and delete request for UC_SB_QYSDS_FZJGSDSFPB_2014_01
 * records straight to one private DAL instance and returns its result unchanged. No method here
 * validates, transforms or caches anything, so every rule on GUIDs, filters and empty results
 * lives in the DAL. Each method wraps its call in a try/catch that hands the same exception object
 * back to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL:SDSJBBaseBusiness
    {
        /// <summary>
        /// Created once for each BLL instance when that instance is constructed, and shared by all
        /// six methods of that instance.
        /// </summary>
        private UC_SB_QYSDS_FZJGSDSFPB_2014_01DAL dal = new UC_SB_QYSDS_FZJGSDSFPB_2014_01DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity QueryUC_SB_QYSDS_FZJGSDSFPB_2014_01ByGUID(string queryGUID)
        {
            try
            {
                // A null or unknown GUID is passed through as is, and the DAL decides what comes
                // back when nothing matches.
                return dal.QueryUC_SB_QYSDS_FZJGSDSFPB_2014_01ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> QueryUC_SB_QYSDS_FZJGSDSFPB_2014_01All()
        {
            try
            {
                return dal.QueryUC_SB_QYSDS_FZJGSDSFPB_2014_01All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_01(UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                // The entity serves as the filter criteria, and the DAL decides which of its
                // fields take part in the filter.
                return dal.ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_QYSDS_FZJGSDSFPB_2014_01(UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_01(UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_01(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_01(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_01(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }

}
