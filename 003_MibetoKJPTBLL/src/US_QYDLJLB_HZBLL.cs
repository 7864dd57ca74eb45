/*
 * Offers only filtering and inserting for the US_QYDLJLB_HZ table, through one US_QYDLJLB_HZDAL
 * field. When the object is constructed with a BaseDalEntity, both methods apply that shared
 * connection and transaction to the DAL just before delegating, so an insert can join a
 * transaction the caller controls. Exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_QYDLJLB_HZ (企业登录记录汇总)的业务类.(对外接口)
    /// </summary>
    public class US_QYDLJLB_HZBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless supplied through the second constructor. While it stays null, the DAL uses
        /// its default configuration.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private US_QYDLJLB_HZDAL dal = new US_QYDLJLB_HZDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_QYDLJLB_HZBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public US_QYDLJLB_HZBLL(BaseDalEntity baseDALEntity)
        {
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询US_QYDLJLB_HZ表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_QYDLJLB_HZEntity> ScreenUS_QYDLJLB_HZ(US_QYDLJLB_HZEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenUS_QYDLJLB_HZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_QYDLJLB_HZ表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_QYDLJLB_HZ(US_QYDLJLB_HZEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The configuration is reapplied before each call so the insert runs on the
                    // caller's connection; the DAL's integer result is returned unchecked.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertUS_QYDLJLB_HZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
