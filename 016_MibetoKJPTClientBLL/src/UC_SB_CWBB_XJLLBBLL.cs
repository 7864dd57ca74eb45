/*
 * Relays every operation on UC_SB_CWBB_XJLLBEntity records to its own UC_SB_CWBB_XJLLBDAL. It adds
 * nothing in between: each of the six methods makes one call, returns the result directly and
 * rethrows any exception it catches. Arguments are not validated, so empty or null values go to
 * the DAL as given. No method here touches transactions.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_CWBB_XJLLBBLL : BaseBusiness
    {
        /// <summary>
        /// Field initializers run ahead of base constructors, so this DAL already exists when
        /// construction finishes.
        /// </summary>
        UC_SB_CWBB_XJLLBDAL dal = new UC_SB_CWBB_XJLLBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_CWBB_XJLLB[财务报表现金流量表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_CWBB_XJLLBEntity QueryUC_SB_CWBB_XJLLBByGUID(String queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_CWBB_XJLLBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_CWBB_XJLLB[财务报表现金流量表]
        /// </summary>
        public List<UC_SB_CWBB_XJLLBEntity> QueryUC_SB_CWBB_XJLLBAll()
        {
            try
            {
                // The list comes straight from the DAL; whether an empty table gives an empty list
                // or null depends on the DAL.
                return dal.QueryUC_SB_CWBB_XJLLBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_CWBB_XJLLB[财务报表现金流量表]
        /// </summary>
        public List<UC_SB_CWBB_XJLLBEntity> ScreenUC_SB_CWBB_XJLLB(UC_SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_CWBB_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_CWBB_XJLLB[财务报表现金流量表]
	    /// </summary>
        public int InsertUC_SB_CWBB_XJLLB(UC_SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                // The new record is written by the DAL, and its int result is handed back without
                // interpretation.
                return dal.InsertUC_SB_CWBB_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_CWBB_XJLLB[财务报表现金流量表]
	    /// </summary>
        public int UpdateUC_SB_CWBB_XJLLB(UC_SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_CWBB_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_CWBB_XJLLB[财务报表现金流量表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_CWBB_XJLLB(String deleteGUID)
        {
            try
            {
                // Only the GUID is sent; the DAL decides what happens when no record carries it.
                return dal.DeleteUC_SB_CWBB_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                // The same exception object is thrown again, so callers see the DAL's exception
                // type unchanged.
                throw ex;
            }
        }
    }
}
