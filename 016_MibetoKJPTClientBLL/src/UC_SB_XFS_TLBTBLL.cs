/*
 * Passes lookup, listing, filtering, insert, update and delete calls for UC_SB_XFS_TLBT entities
 * to a UC_SB_XFS_TLBTDAL object, one call per method, and returns the DAL's result untouched. The
 * DAL object, which each instance creates for itself, is the only state. Each method catches any
 * exception from its DAL call and throws that same exception object again, so the caller receives
 * the DAL's failure.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    public partial class UC_SB_XFS_TLBTBLL : XFSaseBusiness
    {
        /// <summary>
        /// Built with the instance and shared by every method below; replacing it changes where all
        /// operations go.
        /// </summary>
        private Mibeto.KJPT.ClientDAL.UC_SB_XFS_TLBTDAL dal = new ClientDAL.UC_SB_XFS_TLBTDAL();

        /// <summary>
        /// 通过GUID查询单个实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_XFS_TLBTEntity QueryUC_SB_XFS_TLBTByGUID(string queryGUID)
        {
            try
            {
                // The GUID string goes to the DAL as given, with no null or empty check in this
                // method.
                return dal.QueryUC_SB_XFS_TLBTByGUID(queryGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_TLBTEntity> QueryUC_SB_XFS_TLBTAll()
        {
            try
            {
                // Returns the DAL's list directly, adding no sorting, paging or filtering.
                return dal.QueryUC_SB_XFS_TLBTAll();
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_TLBTEntity> ScreenUC_SB_XFS_TLBT(ClientEntity.UC_SB_XFS_TLBTEntity entity)
        {
            try
            {
                // The entity is just the filter argument; which of its fields count is up to the
                // DAL.
                return dal.ScreenUC_SB_XFS_TLBT(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_XFS_TLBT(Mibeto.KJPT.ClientEntity.UC_SB_XFS_TLBTEntity entity)
        {
            try
            {
                // The DAL's int result is returned without any check on its value.
                return dal.InsertUC_SB_XFS_TLBT(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_XFS_TLBT(Mibeto.KJPT.ClientEntity.UC_SB_XFS_TLBTEntity entity)
        {
            try
            {
                // The entity is forwarded unvalidated, and the DAL's int result is passed back
                // unchanged.
                return dal.UpdateUC_SB_XFS_TLBT(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_TLBT(string deleteGUID)
        {
            try
            {
                // The delete argument is not checked here; unknown or repeated values are handled
                // by the DAL.
                return dal.DeleteUC_SB_XFS_TLBT(deleteGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        
    }
}
