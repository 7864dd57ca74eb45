/*
 * Acts as a pass-through from callers to one table's data-access object for insert, update, delete
 * and filter work. Results come back exactly as the data layer returns them, and exceptions from
 * that layer are passed to the caller.
 */
using System.Collections.Generic;
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_YBNSR_ZZSYSFPDKQD 表的业务类（增值税申报保存用）
    /// </summary>
    public class UC_SB_YBNSR_ZZSYSFPDKQDBLL : VATBaseBusiness
    {
        /// <summary>
        /// A single data-access object per business instance, created at construction and used by
        /// all four methods.
        /// </summary>
        private UC_SB_YBNSR_ZZSYSFPDKQDDAL dal = new UC_SB_YBNSR_ZZSYSFPDKQDDAL();
        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZSYSFPDKQD(UC_SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZSYSFPDKQD(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZSYSFPDKQD(UC_SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            try
            {
                // The entity is handed to the data layer as received; nothing here fills in or
                // checks its fields before the update.
                return dal.UpdateUC_SB_YBNSR_ZZSYSFPDKQD(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSYSFPDKQD(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_YBNSR_ZZSYSFPDKQD(deleteGUID);
            }catch(Exception ex)
            {
                // The rethrow keeps delete failures visible to the caller instead of returning a
                // count.
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        public List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> ScreenUC_SB_YBNSR_ZZSYSFPDKQD(UC_SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_YBNSR_ZZSYSFPDKQD(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
