/*
 * Forwards insert, update, delete and filter requests for one table to its data-access object and
 * hands back that object's results as they are. The class adds no validation or state, so input
 * handling is left entirely to the data layer, whose exceptions reach the caller.
 */
using System.Collections.Generic;
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_YBNSR_ZZS_HZNS_ZJGXX 表的业务类（增值税申报保存用）
    /// </summary>
    public class UC_SB_YBNSR_ZZS_HZNS_ZJGXXBLL : VATBaseBusiness
    {
        /// <summary>
        /// Each business instance builds one data-access object here, and every method below uses
        /// that same object.
        /// </summary>
        private UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL dal = new UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL();
        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZS_HZNS_ZJGXX(UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZS_HZNS_ZJGXX(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZS_HZNS_ZJGXX(UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZS_HZNS_ZJGXX(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_HZNS_ZJGXX(string deleteGUID)
        {
            try
            {
                // The key string is passed on unchanged, so null or empty values reach the data
                // layer unfiltered.
                return dal.DeleteUC_SB_YBNSR_ZZS_HZNS_ZJGXX(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ScreenUC_SB_YBNSR_ZZS_HZNS_ZJGXX(UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_YBNSR_ZZS_HZNS_ZJGXX(entity);
            }catch(Exception ex)
            {
                // The exception is thrown again, so callers receive the error instead of an empty
                // or partial list.
                throw ex;
            }
        }
    }
}
