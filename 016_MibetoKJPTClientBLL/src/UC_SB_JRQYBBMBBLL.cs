/*
 * Gives callers query, filter, insert, update and delete access to UC_SB_BBMBEntity records by
 * forwarding each call to one DAL object stored in a field. No method adds checks, changes values
 * or opens a transaction; each wraps its DAL call in a try whose catch only rethrows. Results from
 * the DAL, including nulls, lists and int returns, pass back unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Derives from JRQYBaseBusiness, but none of its methods calls the inherited transaction
    /// members.
    /// </summary>
    public class UC_SB_JRQYBBMBBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// Created once per BLL instance and shared by every method, so all calls on one instance
        /// go through the same DAL object.
        /// </summary>
        Mibeto.KJPT.ClientDAL.UC_SB_JRQYBBMBDAL dal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYBBMBDAL();
        #region UC_SB_JRQY_BBMBBLL的方法

        /// <summary>
        /// 根据GUID查询一个对象
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            // The catch only rethrows the same exception object, so errors reach the caller with
            // their type unchanged; no logging or rollback happens in this class.
            try
            {
                // If no record matches, the caller gets whatever the DAL returns for that case; no
                // null check is made here.
                return this.dal.QueryUC_SB_BBMBByGUID(queryGUID);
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
        public List<Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                return this.dal.QueryUC_SB_BBMBAll();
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
        public List<Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> ScreenUC_SB_BBMB(Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity entity)
        {
            try
            {
                // The entity acts as the filter; it is passed through without any check on which
                // fields are set.
                return this.dal.ScreenUC_SB_BBMB(entity);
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
        public int InsertUC_SB_BBMB(Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity entity)
        {
            try
            {
                // Returns the DAL's int as is; this layer gives it no meaning of its own.
                return this.dal.InsertUC_SB_BBMB(entity);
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
        public int UpdateUC_SB_BBMB(Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity entity)
        {
            try
            {
                return this.dal.UpdateUC_SB_BBMB(entity);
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
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                // No transaction wraps this delete, so it is not tied to the report deletions that
                // use the inherited transaction members.
                return this.dal.DeleteUC_SB_BBMB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
