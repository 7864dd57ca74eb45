/*
 * Business layer for UC_SB_SMALL_ZZSSBTESTBT with lookup by GUID, insert and update, each
 * forwarded to one DAL object. Insert and update wrap their call in a try/catch that only
 * rethrows. The lookup has no catch at all, so exceptions reach callers the same way from all
 * three methods.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSSBTESTBT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SMALL_ZZSSBTESTBTBLL : VATBaseBusiness
    {
        /// <summary>
        /// The DAL is created per business object and used by all three methods.
        /// </summary>
        UC_SB_SMALL_ZZSSBTESTBTDAL dal = new UC_SB_SMALL_ZZSSBTESTBTDAL();

        /// <summary>
        /// Returns the DAL's entity for the GUID as it is. What a miss yields depends on the DAL.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTBTEntity QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(string queryGUID)
        {
            return dal.QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(queryGUID);
        }
        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_SMALL_ZZSSBTESTBT(UC_SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SMALL_ZZSSBTESTBT(entity);
            }catch(Exception ex)
            {
                // Rethrows the caught exception object unchanged rather than wrapping or logging
                // it.
                throw ex;
            }
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_SMALL_ZZSSBTESTBT(UC_SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SMALL_ZZSSBTESTBT(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
