/*
 * Forwards each save-history query and insert to the DAL object held in dal and returns its result
 * unchanged; the try/catch blocks add no handling and pass every exception on.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 保存历史记录（UC_BCLSJL）对应的业务；库由调用方经dal指定（如HistroyRecord.db）
    /// </summary>
    public class UC_BCLSJLBLL : SqlLiteSbDBBusiness
    {
        /// <summary>
        /// The field is public and per instance, so each BLL object has its own DAL, and a caller
        /// can reach or replace it before calling the methods below.
        /// </summary>
        public UC_BCLSJLDAL dal = new UC_BCLSJLDAL();

        /// <summary>
        /// 查询所有的保存历史记录
        /// </summary>
        public List<UC_BCLSJLEntity> QueryUC_BCLSJLAll()
        {
            try
            {
                return dal.QueryUC_BCLSJLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选符合条件的保存历史记录
        /// </summary>
        public List<UC_BCLSJLEntity> ScreenUC_BCLSJL(UC_BCLSJLEntity entity)
        {
            try
            {
                return dal.ScreenUC_BCLSJL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加保存历史记录
        /// </summary>
        public int InsertUC_BCLSJL(UC_BCLSJLEntity entity)
        {
            try
            {
                return dal.InsertUC_BCLSJL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
