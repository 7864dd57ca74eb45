/*
 * Offers screen, insert, update and delete for the SB_TABLEITEM table by forwarding each call to
 * an SB_TABLEITEMDAL created with the business object. There is no single-record or query-all
 * method here, so reads go through ScreenSB_TABLEITEM with a filter entity. Before each forwarded
 * call, a BaseDalEntity given at construction is passed to the DAL with SetDALConfig; with the
 * parameterless constructor that step is skipped. DAL results are returned as is, and exceptions
 * are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_TABLEITEM (报表表体项)的业务类.(对外接口)
    /// </summary>
    public class SB_TABLEITEMBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless supplied; a null value makes every method skip SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Shared by all four methods of this instance.
        /// </summary>
        private SB_TABLEITEMDAL dal = new SB_TABLEITEMDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_TABLEITEMBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_TABLEITEMBLL(BaseDalEntity baseDALEntity)
        {
            // The entity is not applied until the first method call.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_TABLEITEM表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_TABLEITEMEntity> ScreenSB_TABLEITEM(SB_TABLEITEMEntity entity)
        {
            try
            {
                // Configuration is repeated on each call so that any method can be the first one
                // used.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's list unchanged; the filter entity is not checked here.
                return dal.ScreenSB_TABLEITEM(entity);
            }
            catch (Exception e)
            {
                // Rethrows the caught exception object; nothing is swallowed.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_TABLEITEM表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_TABLEITEM(SB_TABLEITEMEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_TABLEITEM(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_TABLEITEM表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_TABLEITEM(SB_TABLEITEMEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_TABLEITEM(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_TABLEITEM表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_TABLEITEM(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_TABLEITEM(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
