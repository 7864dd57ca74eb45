/*
 * Acts as the business layer for one record type by forwarding the four record operations to a
 * data-access object; each forward is wrapped in try and catch, and the catch only throws the
 * caught exception again, so results and errors reach the caller as the data-access code gives
 * them.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 企业所得税月（季）度预缴纳税申报表（A类）附表1
    /// </summary>
    public class UC_SB_QYSDS_YJD_A_2015_FB1BLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// Created with each business object and used by all four methods.
        /// </summary>
        private UC_SB_QYSDS_YJD_A_2015_FB1DAL dal = new UC_SB_QYSDS_YJD_A_2015_FB1DAL();
        /// <summary>
        /// 筛选方法
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> ScreenUC_SB_QYSDS_YJD_A_2015_FB1(UC_SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_QYSDS_YJD_A_2015_FB1(entity);
            }catch(Exception ex)
            {
                // Throws the caught exception object again rather than wrapping it, so the caller
                // can still catch the original exception type.
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_QYSDS_YJD_A_2015_FB1(UC_SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                // The entity goes to the data-access insert without checks.
                return dal.InsertUC_SB_QYSDS_YJD_A_2015_FB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_QYSDS_YJD_A_2015_FB1(UC_SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_QYSDS_YJD_A_2015_FB1(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_SB_QYSDS_YJD_A_2015_FB1(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_QYSDS_YJD_A_2015_FB1(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
