using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_YLFB1BLL:XFSaseBusiness
    {
        /// <summary>
        /// The only field, so every behaviour of this class depends on what this DAL instance does.
        /// </summary>
        private UC_SB_XFS_YLFB1DAL dal = new UC_SB_XFS_YLFB1DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_YLFB1Entity QueryUC_SB_XFS_YLFB1ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_YLFB1ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_YLFB1Entity> QueryUC_SB_XFS_YLFB1All()
        {
            try
            {
                // The full-table read is left to the DAL. This method applies no limit, so large
                // result sets come back whole.
                return dal.QueryUC_SB_XFS_YLFB1All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_YLFB1Entity> ScreenUC_SB_XFS_YLFB1(UC_SB_XFS_YLFB1Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_YLFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_YLFB1(UC_SB_XFS_YLFB1Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_YLFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_YLFB1(UC_SB_XFS_YLFB1Entity entity)
        {
            try
            {
                // The update uses whatever key the DAL reads from the entity, and the returned
                // count is not checked here.
                return dal.UpdateUC_SB_XFS_YLFB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_YLFB1(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_YLFB1(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// The CZWDBH variant of delete passes the string through without checking it for null or
        /// empty, and returns the DAL's int.
        /// </summary>
        public int DeleteUC_SB_XFS_YLFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_YLFB1ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
