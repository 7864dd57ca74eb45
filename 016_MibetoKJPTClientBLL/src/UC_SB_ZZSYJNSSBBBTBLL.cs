/*
 * Passes insert, update and lookup-by-key calls for one table to a single data-access object and
 * adds no logic of its own; exceptions are caught only to be thrown again.
 */
using System.Collections.Generic;
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_ZZSYJNSSBBBT 表的业务类（增值税申报保存用）
    /// </summary>
    public class UC_SB_ZZSYJNSSBBBTBLL : VATBaseBusiness
    {
        /// <summary>
        /// One instance per business object, used by all three methods.
        /// </summary>
        private UC_SB_ZZSYJNSSBBBTDAL dal = new UC_SB_ZZSYJNSSBBBTDAL();
        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_ZZSYJNSSBBBT(UC_SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_ZZSYJNSSBBBT(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_ZZSYJNSSBBBT(UC_SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_ZZSYJNSSBBBT(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID查询实体
        /// </summary>
        public UC_SB_ZZSYJNSSBBBTEntity QueryUC_SB_ZZSYJNSSBBBTByGUID(string queryGUID)
        {
            try
            {
                // The lookup result is returned exactly as the data layer gives it; this layer
                // does not test it for null.
                return dal.QueryUC_SB_ZZSYJNSSBBBTByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
