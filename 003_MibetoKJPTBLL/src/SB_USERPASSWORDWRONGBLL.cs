/*
 * Records and reads SB_USERPASSWORDWRONG entries through an SB_USERPASSWORDWRONGDAL. Lookups and
 * updates are keyed on NSRSBH instead of a GUID. Each method passes a constructor-supplied
 * BaseDalEntity to the DAL with SetDALConfig when one is present, and then returns the DAL's
 * result. The class has insert, query by NSRSBH and update by NSRSBH, but no delete.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_USERPASSWORDWRONG (密码输错记录)的业务类.(对外接口)
    /// </summary>
    public class SB_USERPASSWORDWRONGBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the second constructor is used; null means no SetDALConfig call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_USERPASSWORDWRONGDAL dal = new SB_USERPASSWORDWRONGDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_USERPASSWORDWRONGBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_USERPASSWORDWRONGBLL(BaseDalEntity baseDALEntity)
        {
            // Kept until a method runs; applied before each DAL call.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 插入SB_USERPASSWORDWRONG表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_USERPASSWORDWRONG(SB_USERPASSWORDWRONGEntity entity)
        {
            try
            {
                // Applied on every call, so insert, query and update all see the same
                // configuration.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_USERPASSWORDWRONG(entity);
            }
            catch (Exception e)
            {
                // Rethrows the same exception object; no default is returned on failure.
                throw e;
            }
        }

        /// <summary>
        /// 根据登录账号查询SB_USERPASSWORDWRONG表的记录
        /// </summary>
        /// <param name="NSRSBH">登录账号</param>
        public SB_USERPASSWORDWRONGEntity QuerySB_USERPASSWORDWRONGByNSRSBH(string NSRSBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns a single entity for the given NSRSBH, passing through whatever the DAL
                // returns when none matches.
                return dal.QuerySB_USERPASSWORDWRONGByNSRSBH(NSRSBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据登录账号修改SB_USERPASSWORDWRONG表的记录
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_USERPASSWORDWRONGByNSRSBH(SB_USERPASSWORDWRONGEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Which row is updated depends on the NSRSBH carried in the entity, not on a GUID.
                return dal.UpdateSB_USERPASSWORDWRONGByNSRSBH(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
