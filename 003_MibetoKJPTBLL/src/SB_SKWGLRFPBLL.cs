/*
 * Wraps the SB_SKWGLRFP table's record operations around one SB_SKWGLRFPDAL instance that belongs
 * to each business object. Every public method runs the same two steps. If a BaseDalEntity was
 * passed to the constructor, it is first handed to the DAL through SetDALConfig. Then the matching
 * DAL method is called, and its result is returned as is. Objects built with the parameterless
 * constructor never call SetDALConfig, so their DAL runs with whatever configuration it already
 * has.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_SKWGLRFP (股息、利润、非货币性资产等分配情况)的业务类.(对外接口)
    /// </summary>
    public class SB_SKWGLRFPBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used; every method tests it and skips
        /// the configuration step in that case.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created once per business object and shared by all its methods, instead of a new DAL per
        /// call.
        /// </summary>
        private SB_SKWGLRFPDAL dal = new SB_SKWGLRFPDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SKWGLRFPBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_SKWGLRFPBLL(BaseDalEntity baseDALEntity)
        {
            // Only stored here; it is applied to the DAL at the start of each method, not in the
            // constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_SKWGLRFP表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_SKWGLRFPEntity QuerySB_SKWGLRFPByGUID(string queryGUID)
        {
            try
            {
                // Applying the config before each call means the DAL has it no matter which method
                // is called first on this object.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result is returned untouched, including whatever it gives back when no
                // record matches queryGUID.
                return dal.QuerySB_SKWGLRFPByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Rethrows the same exception object, so a DAL failure reaches the caller instead
                // of becoming a null or zero result.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_SKWGLRFP表的全部记录
        /// </summary>
        public List<SB_SKWGLRFPEntity> QuerySB_SKWGLRFPAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_SKWGLRFPAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SKWGLRFP表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SKWGLRFPEntity> ScreenSB_SKWGLRFP(SB_SKWGLRFPEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_SKWGLRFP(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_SKWGLRFP表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_SKWGLRFP(SB_SKWGLRFPEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The integer from the DAL is passed straight back; this class adds no check on
                // the entity or on the result.
                return dal.InsertSB_SKWGLRFP(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_SKWGLRFP表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_SKWGLRFP(SB_SKWGLRFPEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_SKWGLRFP(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SKWGLRFP表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_SKWGLRFP(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_SKWGLRFP(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_SKWGLRFP表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_SKWGLRFPByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Keys the delete on the CZWDBH value instead of a GUID; the same configuration
                // step runs first as in the other methods.
                return dal.DeleteSB_SKWGLRFPByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
