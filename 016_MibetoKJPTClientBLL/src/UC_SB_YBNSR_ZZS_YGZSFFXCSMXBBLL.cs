/*
 * Forwards insert, update, delete-by-key and filter requests for one table to a single data-access
 * object and returns its results. Each method catches any exception only to throw it again, so
 * failures reach the caller.
 */
using System.Collections.Generic;
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_YBNSR_ZZS_YGZSFFXCSMXB 表的业务类（增值税申报保存用）
    /// </summary>
    public class UC_SB_YBNSR_ZZS_YGZSFFXCSMXBBLL : VATBaseBusiness
    {
        /// <summary>
        /// Created along with each business object and shared by all four methods; no transaction
        /// is begun or committed anywhere in this class.
        /// </summary>
        private UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL dal = new UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL();
        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                // The int comes straight from the data layer; nothing is checked or changed here
                // before or after the call.
                return dal.InsertUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(string deleteGUID)
        {
            try
            {
                // The key string goes on as given, with no check for null or empty.
                return dal.DeleteUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选方法
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
