/*
 * Stores USER_CALOGIN records through USER_CALOGINDAL, with insert as the only operation. If the
 * instance was built with a BaseDalEntity, that shared connection and transaction setting is
 * applied to the DAL before each insert; otherwise the DAL is called without it.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:USER_CALOGIN (CA登录记录)的业务类.(对外接口)
    /// </summary>
    public class USER_CALOGINBLL : BaseBusiness
    {
        private BaseDalEntity baseDALEntity = null;
        private USER_CALOGINDAL dal = new USER_CALOGINDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public USER_CALOGINBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public USER_CALOGINBLL(BaseDalEntity baseDALEntity)
        {
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 插入USER_CALOGIN表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUSER_CALOGIN(USER_CALOGINEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is returned as is, and DAL exceptions go to the caller with
                // no rollback here.
                return dal.InsertUSER_CALOGIN(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
