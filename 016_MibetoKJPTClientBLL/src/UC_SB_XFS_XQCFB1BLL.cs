using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_XQCFB1BLL:XFSaseBusiness
    {
        /// <summary>
        /// One DAL object for each BLL instance, built at construction and used by all the queries
        /// and both delete paths.
        /// </summary>
        private UC_SB_XFS_XQCFB1DAL dal = new UC_SB_XFS_XQCFB1DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_XQCFB1Entity QueryUC_SB_XFS_XQCFB1ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_XQCFB1ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_XQCFB1Entity> QueryUC_SB_XFS_XQCFB1All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_XQCFB1All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_XQCFB1Entity> ScreenUC_SB_XFS_XQCFB1(UC_SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                // Screening criteria travel inside the entity, which reaches the DAL without being
                // copied or checked.
                return dal.ScreenUC_SB_XFS_XQCFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_XQCFB1(UC_SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_XQCFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_XQCFB1(UC_SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_XQCFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_XQCFB1(string deleteGUID)
        {
            try
            {
                // Targets the record whose GUID matches. The CZWDBH variant below passes a
                // different key to the DAL instead.
                return dal.DeleteUC_SB_XFS_XQCFB1(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Deletes through the DAL by CZWDBH rather than by GUID and returns the DAL's int result.
        /// How many rows one CZWDBH value matches depends on the data, not on this method.
        /// </summary>
        public int DeleteUC_SB_XFS_XQCFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_XQCFB1ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
