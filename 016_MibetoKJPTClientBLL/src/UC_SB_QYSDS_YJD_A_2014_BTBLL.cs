/*
 * Forwards lookup by GUID, insert and update calls for one header record type to its data-access
 * object, wrapping each in a try block whose catch throws the same exception on; this class has no
 * delete or list method.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 企业所得税月（季）度预缴纳税申报表（A类，2014版）报头
    /// </summary>
    public class UC_SB_QYSDS_YJD_A_2014_BTBLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// One data-access instance per business object, built when the object is constructed.
        /// </summary>
        private UC_SB_QYSDS_YJD_A_2014_BTDAL dal = new UC_SB_QYSDS_YJD_A_2014_BTDAL();
        /// <summary>
        /// 根据GUID查询实体
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2014_BTEntity QueryUC_SB_QYSDS_YJD_A_2014_BTByGUID(string queryGUID)
        {
            try
            {
                // Whatever the data-access lookup returns for queryGUID, null included, is handed
                // back as is.
                return dal.QueryUC_SB_QYSDS_YJD_A_2014_BTByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_QYSDS_YJD_A_2014_BT(UC_SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_QYSDS_YJD_A_2014_BT(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_QYSDS_YJD_A_2014_BT(UC_SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_QYSDS_YJD_A_2014_BT(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
