/*
 * Forwards SB_GN2016_QYFPQK reads and writes to SB_GN2016_QYFPQKDAL and returns its results as
 * they come back. Before each data call, every public method checks whether a BaseDalEntity was
 * supplied at construction and, if so, pushes it into the DAL through SetDALConfig. A single DAL
 * object is created per instance and used by all of its calls, so configuration state stays on it
 * between calls. No validation or transformation of inputs happens at this layer, and exceptions
 * from the DAL reach the caller as the same exception object.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 描 述：SB_GN2016_QYFPQK
    /// </summary>
    public class SB_GN2016_QYFPQKBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null with the parameterless constructor; a non-null value makes every method
        /// reconfigure the DAL first.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;       
        /// <summary>
        /// Owned by this instance alone and reused by every method, so SetDALConfig changes persist
        /// on it.
        /// </summary>
        private SB_GN2016_QYFPQKDAL dal = new SB_GN2016_QYFPQKDAL();

        /// <summary>
        /// With this constructor the DAL is never reconfigured by this class and runs with its own
        /// existing settings.
        /// </summary>
        public SB_GN2016_QYFPQKBLL()
        {
        }

        public SB_GN2016_QYFPQKBLL(BaseDalEntity baseDALEntity)
        {
            try
            {                
                // Stores the reference without copying or checking it.
                this.baseDALEntity = baseDALEntity;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询 企业负担情况
        /// </summary>
        /// <param name="queryGUID"></param> 
        /// <returns></returns>
        public SB_GN2016_QYFPQKEntity QuerySB_GN2016_QYFPQKByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Applied before the data call on every invocation, so the query always sees
                    // this configuration when one was supplied.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The identifier is forwarded as given; null or unknown values are left to the
                // DAL.
                return this.dal.QuerySB_GN2016_QYFPQKByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            };
        }

        public List<SB_GN2016_QYFPQKEntity> QuerySB_GN2016_QYFPQKAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's list as is, with no further filtering here.
                return this.dal.QuerySB_GN2016_QYFPQKAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            };
        }


        /// <summary>
        /// 筛选  企业负担情况信息
        /// <summary>
        public List<SB_GN2016_QYFPQKEntity> ScreenSB_GN2016_QYFPQK(SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Which fields of the entity narrow the result is decided by the DAL; this layer
                // only passes it along.
                return this.dal.ScreenSB_GN2016_QYFPQK(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            };
        }


        /// <summary>
        /// 插入 企业负担情况
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int InsertSB_GN2016_QYFPQK(SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is neither checked nor changed here; the integer result is the DAL's
                // own.
                return this.dal.InsertSB_GN2016_QYFPQK(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            };
        }

        /// <summary>
        /// 更新 企业负担情况
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int UpdateSB_GN2016_QYFPQK(SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Same sequence as the other writes: optional configuration, then the DAL call,
                // with its integer returned unchanged.
                return this.dal.UpdateSB_GN2016_QYFPQK(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            };
        }

        /// <summary>
        /// 删除 企业负担情况
        /// </summary>
        /// <param name="deleteGUID">被删除实体的唯一标识</param>
        /// <returns></returns>
        public int DeleteSB_GN2016_QYFPQK(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                return this.dal.DeleteSB_GN2016_QYFPQK(deleteGUID);
            }
            catch (System.Exception ex)
            {
                // Rethrows the caught exception object, so callers see the DAL's exception type.
                throw ex;
            };
        }

        /// <summary>
        /// 按照间隔符批量删除 企业负担情况
        /// </summary>
        /// <param name="deleteGUID">被删除实体的唯一标识集合，用间隔符隔开，主要看Dal中的变量‘split‘</param>
        /// <returns></returns>
        public int DeleteSB_GN2016_QYFPQKALL(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The delimited identifier string is passed whole; splitting on the separator
                // happens in the DAL.
                return this.dal.DeleteSB_GN2016_QYFPQKALL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            };
        }

    }
}
