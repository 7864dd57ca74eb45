/*
 * Passes reads, filtered queries, inserts, updates and deletes of SB_YBNSR_ZZS_NCPFB4 records
 * straight through to SB_YBNSR_ZZS_NCPFB4DAL, adding no rules of its own. Every public method
 * takes the same path: if the instance was built with a BaseDalEntity, that setting is applied to
 * the DAL first, then the matching DAL method runs and its result is returned as is. An instance
 * built with the parameterless constructor applies no setting, so a caller that wants this work
 * inside its own connection and transaction must use the other constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZS_NCPFB4 (农产品核定扣除附表4)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZS_NCPFB4BLL : BaseBusiness
    {
        /// <summary>
        /// Stays null unless the second constructor supplies it; each method checks it before
        /// calling the DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL object per instance, shared by all methods; because the setting is reapplied
        /// before every call, no method depends on an earlier call having configured it.
        /// </summary>
        private SB_YBNSR_ZZS_NCPFB4DAL dal = new SB_YBNSR_ZZS_NCPFB4DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB4BLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZS_NCPFB4BLL(BaseDalEntity baseDALEntity)
        {
            // The connection and transaction inside belong to the caller: nothing in this class
            // opens, commits, rolls back or closes them.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZS_NCPFB4表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZS_NCPFB4Entity QuerySB_YBNSR_ZZS_NCPFB4ByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Applied before the call so the query runs on the caller's connection and
                    // transaction.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_YBNSR_ZZS_NCPFB4ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Any DAL exception goes on to the caller; nothing is rolled back here, so a
                // caller sharing a transaction must roll it back itself.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB4表的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB4Entity> QuerySB_YBNSR_ZZS_NCPFB4All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_YBNSR_ZZS_NCPFB4All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZS_NCPFB4表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZS_NCPFB4Entity> ScreenSB_YBNSR_ZZS_NCPFB4(SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity acts as the filter; how its fields are matched is decided by the DAL.
                return dal.ScreenSB_YBNSR_ZZS_NCPFB4(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZS_NCPFB4表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZS_NCPFB4(SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The number the DAL returns is handed back unchecked, so the caller decides what
                // a given count means.
                return dal.InsertSB_YBNSR_ZZS_NCPFB4(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB4表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZS_NCPFB4(SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_YBNSR_ZZS_NCPFB4(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_NCPFB4表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZS_NCPFB4(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The key is passed through without checks; a null or empty key reaches the DAL as
                // given.
                return dal.DeleteSB_YBNSR_ZZS_NCPFB4(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
