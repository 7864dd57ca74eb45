/*
 * Business class for UC_SB_YBNSR_ZZSHZNSQY_FZJGXX with insert, update, delete and screen methods,
 * each forwarding to one DAL object. Every DAL call sits in a try/catch whose catch only rethrows
 * the caught exception object. Callers get the DAL's results and exceptions unchanged, and this
 * layer applies no rules.
 */
using System.Collections.Generic;
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_YBNSR_ZZSHZNSQY_FZJGXX 表的业务类（增值税申报保存用）
    /// </summary>
    public class UC_SB_YBNSR_ZZSHZNSQY_FZJGXXBLL : VATBaseBusiness
    {
        /// <summary>
        /// Each business object builds its own DAL instance, which all four methods share.
        /// </summary>
        private UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL dal = new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL();
        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                // The entity is inserted as given. The returned int is whatever the DAL reports.
                return dal.InsertUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(entity);
            }catch(Exception ex)
            {
                // Rethrows the same exception object instead of wrapping it, so callers catch the
                // DAL's own exception type.
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(string deleteGUID)
        {
            try
            {
                // The GUID is forwarded without a null or format check.
                return dal.DeleteUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        public List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                // The filter entity goes to the DAL as given, and its list comes back unchanged.
                return dal.ScreenUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
