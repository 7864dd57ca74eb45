using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_XQCZBBLL:XFSaseBusiness
    {
        /// <summary>
        /// Constructed along with the BLL and kept for its lifetime, so each method call reuses
        /// this one object.
        /// </summary>
        private UC_SB_XFS_XQCZBDAL dal = new UC_SB_XFS_XQCZBDAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_XQCZBEntity QueryUC_SB_XFS_XQCZBByGUID(string queryGUID)
        {
            try
            {
                // The lookup result comes from the DAL, which also decides how a missing record is
                // reported.
                return dal.QueryUC_SB_XFS_XQCZBByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_XQCZBEntity> QueryUC_SB_XFS_XQCZBAll()
        {
            try
            {
                return dal.QueryUC_SB_XFS_XQCZBAll();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_XQCZBEntity> ScreenUC_SB_XFS_XQCZB(UC_SB_XFS_XQCZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_XQCZB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_XQCZB(UC_SB_XFS_XQCZBEntity entity)
        {
            try
            {
                // The insert count comes from the DAL, so a caller checking for success should
                // compare it with the number of rows it expected.
                return dal.InsertUC_SB_XFS_XQCZB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_XQCZB(UC_SB_XFS_XQCZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_XQCZB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_XQCZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_XQCZB(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes by CZWDBH instead of by GUID, and this class puts no limit on how many records
        /// one call may remove.
        /// </summary>
        public int DeleteUC_SB_XFS_XQCZBByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_XQCZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
