/*
 * Forwards lookups by GUID, full listing, filtered listing, inserts, updates and deletes of
 * UC_SB_CWBB_SYZQYBDBEntity records to a UC_SB_CWBB_SYZQYBDBDAL held by each instance. Every
 * method is a single DAL call of the same name inside a try block whose catch only rethrows.
 * Results therefore reach the caller unchanged, and failures surface as the DAL's own exceptions.
 * No method here begins, commits or rolls back a transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_CWBB_SYZQYBDBBLL : BaseBusiness
    {
        /// <summary>
        /// Each BLL instance gets a separate DAL object, created by this initializer before any
        /// constructor body runs.
        /// </summary>
        UC_SB_CWBB_SYZQYBDBDAL dal = new UC_SB_CWBB_SYZQYBDBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_CWBB_SYZQYBDB[财务报表所有者权益变动表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_CWBB_SYZQYBDBEntity QueryUC_SB_CWBB_SYZQYBDBByGUID(String queryGUID)
        {
            try
            {
                // A GUID that matches nothing yields whatever the DAL returns for that case; no
                // extra check is made here.
                return dal.QueryUC_SB_CWBB_SYZQYBDBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_CWBB_SYZQYBDB[财务报表所有者权益变动表]
        /// </summary>
        public List<UC_SB_CWBB_SYZQYBDBEntity> QueryUC_SB_CWBB_SYZQYBDBAll()
        {
            try
            {
                return dal.QueryUC_SB_CWBB_SYZQYBDBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_CWBB_SYZQYBDB[财务报表所有者权益变动表]
        /// </summary>
        public List<UC_SB_CWBB_SYZQYBDBEntity> ScreenUC_SB_CWBB_SYZQYBDB(UC_SB_CWBB_SYZQYBDBEntity entity)
        {
            try
            {
                // Filtering rules live in the DAL; the entity is passed through without being read
                // or altered.
                return dal.ScreenUC_SB_CWBB_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_CWBB_SYZQYBDB[财务报表所有者权益变动表]
	    /// </summary>
        public int InsertUC_SB_CWBB_SYZQYBDB(UC_SB_CWBB_SYZQYBDBEntity entity)
        {
            try
            {
                // The int is the DAL's return value, passed back untouched; its meaning is defined
                // there.
                return dal.InsertUC_SB_CWBB_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_CWBB_SYZQYBDB[财务报表所有者权益变动表]
	    /// </summary>
        public int UpdateUC_SB_CWBB_SYZQYBDB(UC_SB_CWBB_SYZQYBDBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_CWBB_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_CWBB_SYZQYBDB[财务报表所有者权益变动表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_CWBB_SYZQYBDB(String deleteGUID)
        {
            try
            {
                // Deletion is keyed by the GUID string alone, and the DAL's int result is returned
                // as is.
                return dal.DeleteUC_SB_CWBB_SYZQYBDB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
