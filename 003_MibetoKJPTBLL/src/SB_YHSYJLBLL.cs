/*
 * Writes SB_YHSYJL records through SB_YHSYJLDAL; insert is its only operation. When built with a
 * BaseDalEntity, that setting is applied to the DAL before the insert so the record is written on
 * the caller's connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YHSYJL (用户使用记录)的业务类.(对外接口)
    /// </summary>
    public class SB_YHSYJLBLL : BaseBusiness
    {
        private BaseDalEntity baseDALEntity = null;
        private SB_YHSYJLDAL dal = new SB_YHSYJLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YHSYJLBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YHSYJLBLL(BaseDalEntity baseDALEntity)
        {
            // Kept only to be applied to the DAL on each insert.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 插入SB_YHSYJL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YHSYJL(SB_YHSYJLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_YHSYJL(entity);
            }
            catch (Exception e)
            {
                // A failed insert is passed on, not rolled back; with a shared transaction the
                // caller must undo it.
                throw e;
            }
        }
    }
}
