using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    
    public class UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL:SDSJBBaseBusiness
    {
        /// <summary>
        /// The single data-access object behind every method of this instance, built when the BLL
        /// is constructed.
        /// </summary>
        private UC_SB_QYSDS_FZJGSDSFPB_2014_02DAL dal = new UC_SB_QYSDS_FZJGSDSFPB_2014_02DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity QueryUC_SB_QYSDS_FZJGSDSFPB_2014_02ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_QYSDS_FZJGSDSFPB_2014_02ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> QueryUC_SB_QYSDS_FZJGSDSFPB_2014_02All()
        {
            try
            {
                // Returns whatever list the DAL builds, and adds no null check of its own. An
                // empty table therefore yields whatever the DAL returns for that case.
                return dal.QueryUC_SB_QYSDS_FZJGSDSFPB_2014_02All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_02(UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_02(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_QYSDS_FZJGSDSFPB_2014_02(UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                // No required-field or duplicate check happens before the insert, so any such rule
                // rests with the DAL and the database.
                return dal.InsertUC_SB_QYSDS_FZJGSDSFPB_2014_02(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_02(UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_02(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_02(string deleteGUID)
        {
            try
            {
                // The GUID string goes to the DAL unchanged, so the DAL alone decides how a
                // malformed or missing GUID is handled.
                return dal.DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_02(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }

}
