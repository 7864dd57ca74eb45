/*
 * Passes SB_BBDR queries and writes straight to SB_BBDRDAL and returns the DAL's results. When the
 * instance was built with a BaseDalEntity, each method first gives it to the DAL through
 * SetDALConfig, so that call runs on the caller's connection and transaction. With the
 * parameterless constructor, the DAL keeps its own configuration. Exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_BBDR (报表导入)的业务类.(对外接口)
    /// </summary>
    public class SB_BBDRBLL : BaseBusiness
    {
        /// <summary>
        /// This stays null when the parameterless constructor is used, so no shared connection is
        /// applied.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL belongs to each BLL instance, so a configuration applied once stays on it for
        /// later calls.
        /// </summary>
        private SB_BBDRDAL dal = new SB_BBDRDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_BBDRBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_BBDRBLL(BaseDalEntity baseDALEntity)
        {
            // The caller owns the connection and transaction and must commit, roll back and close
            // them, as ReleaseMessage does with the BLLs it creates.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_BBDR表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_BBDREntity QuerySB_BBDRByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The configuration is applied again on every call, not only once in the
                    // constructor.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_BBDRByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_BBDR表的所有记录
        /// </summary>
        public List<SB_BBDREntity> QuerySB_BBDRAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_BBDRAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_BBDR表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_BBDREntity> ScreenSB_BBDR(SB_BBDREntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_BBDR(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_BBDR表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_BBDR(SB_BBDREntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_BBDR(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_BBDR表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_BBDR(SB_BBDREntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_BBDR(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_BBDR表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_BBDR(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_BBDR(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
