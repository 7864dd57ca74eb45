/*
 * Forwards screen, insert, update and delete calls for one record type to a data-access object and
 * returns its results; each call sits in a try block whose catch throws the caught exception
 * again, so callers still receive the same exception object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 企业所得税月（季）度预缴纳税申报表（A类，2014版）
    /// </summary>
    public class UC_SB_QYSDS_YJD_A_2014BLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// Private and created with the instance, so every method here works through the same
        /// data-access object.
        /// </summary>
        private UC_SB_QYSDS_YJD_A_2014DAL dal = new UC_SB_QYSDS_YJD_A_2014DAL();
        /// <summary>
        /// 筛选方法
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2014Entity> ScreenUC_SB_QYSDS_YJD_A_2014(UC_SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_QYSDS_YJD_A_2014(entity);
            }catch(Exception ex)
            {
                // The caught exception object is thrown again unchanged, so no other error type
                // reaches the caller from this method.
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_QYSDS_YJD_A_2014(UC_SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_QYSDS_YJD_A_2014(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_QYSDS_YJD_A_2014(UC_SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_QYSDS_YJD_A_2014(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_SB_QYSDS_YJD_A_2014(string deleteGUID)
        {
            try
            {
                // deleteGUID is passed on without checks.
                return dal.DeleteUC_SB_QYSDS_YJD_A_2014(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
