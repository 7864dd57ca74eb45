/*
 * Business class for UC_SB_YBNSR_ZZSHZNSQY_ZJGXX with lookup by GUID, insert and update, each
 * forwarding to one DAL object. Each call is wrapped in a try/catch that rethrows the caught
 * exception object. Callers get the DAL's results and exceptions directly.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_YBNSR_ZZSHZNSQY_ZJGXX 表的业务类（增值税申报保存用）
    /// </summary>
    public class UC_SB_YBNSR_ZZSHZNSQY_ZJGXXBLL : VATBaseBusiness
    {
        /// <summary>
        /// The DAL is created per business object and shared by all three methods.
        /// </summary>
        private UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL dal = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL();
        /// <summary>
        /// 根据GUID查询实体
        /// </summary>
        public UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity QueryUC_SB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(string queryGUID)
        {
            try
            {
                // Returns the DAL's entity for the GUID unchanged. What a missing GUID yields is
                // up to the DAL.
                return dal.QueryUC_SB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(queryGUID);
            }catch(Exception ex)
            {
                // Rethrows the caught exception object rather than wrapping it, so callers see the
                // DAL's type.
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                // The entity is passed through as it is, and the DAL's int is returned.
                return dal.UpdateUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
