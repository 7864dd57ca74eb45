/*
 * Forwards GUID lookup, full reads, filtering, insert, update and delete for
 * UC_SB_SDSNBA_CZ_ZCHZ_BTEntity records to a private UC_SB_SDSNBA_CZ_ZCHZ_BTDAL and returns its
 * results unchanged. Inheriting SDSBNBaseBusiness ties each instance to the process-wide
 * SDSNBBaseDAL in that base's static field, which the first constructor of any subclass opens.
 * BeginTransaction, Commit and Rollback on this class therefore act on that shared object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SDSNBA_CZ_ZCHZ_BTBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Each instance gets its own DAL object; only the base-class connection holder is shared.
        /// </summary>
        private UC_SB_SDSNBA_CZ_ZCHZ_BTDAL dal = new UC_SB_SDSNBA_CZ_ZCHZ_BTDAL();

        /// <summary>
        /// 根据GUID查询表头数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA_CZ_ZCHZ_BTEntity QueryUC_SB_SDSNBA_CZ_ZCHZ_BTByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA_CZ_ZCHZ_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全表数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity> QueryUC_SB_SDSNBA_CZ_ZCHZ_BTAll()
        {
            try
            {
                // Returns the DAL's list of every row it reads, with no filtering here.
                return dal.QueryUC_SB_SDSNBA_CZ_ZCHZ_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按实体类筛选需要的数据
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenUC_SB_SDSNBA_CZ_ZCHZ_BT(UC_SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据添加
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA_CZ_ZCHZ_BT(UC_SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                // There is no validation before the insert, and the int result is the DAL's,
                // relayed as is.
                return dal.InsertUC_SB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA_CZ_ZCHZ_BT(UC_SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception ex)
            {
                // The exception is rethrown as the same object. This method does not roll back, so
                // a caller that began a transaction must call Rollback itself when it throws.
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">删除物理标识GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_BT(string deleteGUID)
        {
            try
            {
                // The deleteGUID goes to the DAL unchanged, null or empty included.
                return dal.DeleteUC_SB_SDSNBA_CZ_ZCHZ_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
