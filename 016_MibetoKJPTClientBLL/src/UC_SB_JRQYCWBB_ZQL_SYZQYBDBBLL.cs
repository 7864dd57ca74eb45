/*
 * Wraps UC_SB_JRQYCWBB_ZQL_SYZQYBDBDAL with one method per operation: fetch by GUID, fetch all,
 * filter by example entity, insert, update and delete. Every method forwards its arguments to a
 * single DAL object held in a field and returns the DAL's result unchanged. The catch blocks only
 * rethrow, and no method uses the transaction members inherited from JRQYBaseBusiness, so each
 * call runs on its own. The same DAL class is also used by the ZQL branch of the combined report
 * delete, where it runs inside a transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Adds no state beyond the DAL field below.
    /// </summary>
    public class UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// One DAL object per BLL instance, reused by all six methods.
        /// </summary>
        Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_SYZQYBDBDAL dal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_SYZQYBDBDAL();
        #region UC_SB_JRQYCWBB_ZQL_SYZQYBDBBLL的方法

        /// <summary>
        /// 根据GUID查询一个对象
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity QueryUC_SB_JRQYCWBB_ZQL_SYZQYBDBByGUID(string queryGUID)
        {
            // The try adds no handling: the catch rethrows the same exception object.
            try
            {
                // A GUID with no matching row yields whatever the DAL returns; the result is not
                // checked here.
                return this.dal.QueryUC_SB_JRQYCWBB_ZQL_SYZQYBDBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 查询全部集合
        /// </summary>
        /// <returns>对象列表</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> QueryUC_SB_JRQYCWBB_ZQL_SYZQYBDBAll()
        {
            try
            {
                return this.dal.QueryUC_SB_JRQYCWBB_ZQL_SYZQYBDBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 根据查询实体组合条件查询
        /// </summary>
        /// <returns>对象列表</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_ZQL_SYZQYBDB(Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // The entity is used as a set of filter values; this layer neither copies nor
                // validates it.
                return this.dal.ScreenUC_SB_JRQYCWBB_ZQL_SYZQYBDB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="entity">对象实体</param>
        public int InsertUC_SB_JRQYCWBB_ZQL_SYZQYBDB(Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // The int comes straight from the DAL; no value is checked or mapped here.
                return this.dal.InsertUC_SB_JRQYCWBB_ZQL_SYZQYBDB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="entity">对象实体（对象实体中必须包含主键）</param>
        public int UpdateUC_SB_JRQYCWBB_ZQL_SYZQYBDB(Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // The update is sent as given; nothing here checks that the entity carries its
                // key.
                return this.dal.UpdateUC_SB_JRQYCWBB_ZQL_SYZQYBDB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID删除一个对象
        /// </summary>
        /// <param name="deleteGUID">删除对象的GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_ZQL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                // Deletes a single row by GUID, outside any transaction, unlike the report-level
                // delete, which removes this table's rows by another key.
                return this.dal.DeleteUC_SB_JRQYCWBB_ZQL_SYZQYBDB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
