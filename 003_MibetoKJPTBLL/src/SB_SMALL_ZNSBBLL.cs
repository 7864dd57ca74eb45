/*
 * Forwards record operations for the SB_SMALL_ZNSB table to an SB_SMALL_ZNSBDAL owned by the
 * business object. Every method first checks the BaseDalEntity stored at construction; when it is
 * present, it is handed to the DAL with SetDALConfig. Then the method calls the DAL method of the
 * same purpose and returns its result. The class offers single-record query by GUID, a query of
 * all records, a screen by entity, insert, update, and two deletes: one by GUID and one by CZWDBH.
 * Exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_SMALL_ZNSB (增值税小规模纳税人申报表（试点小规模纳税人）增值税延期纳税申报附列资料 内容同:SB_SMALL_ZNSBB 不过针对于小规模纳税人)的业务类.(对外接口)
    /// </summary>
    public class SB_SMALL_ZNSBBLL : BaseBusiness
    {
        /// <summary>
        /// Null for the parameterless constructor; that case leaves the DAL's configuration alone
        /// on every call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Instantiated with the object, so all methods of one instance talk to the same DAL.
        /// </summary>
        private SB_SMALL_ZNSBDAL dal = new SB_SMALL_ZNSBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SMALL_ZNSBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_SMALL_ZNSBBLL(BaseDalEntity baseDALEntity)
        {
            // Stored only; applied lazily at the start of each method.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_SMALL_ZNSB表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_SMALL_ZNSBEntity QuerySB_SMALL_ZNSBByGUID(string queryGUID)
        {
            try
            {
                // Pushing the config before each call keeps every method independent of which one
                // ran earlier.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Whatever the DAL returns for an unknown queryGUID is returned here unchanged.
                return dal.QuerySB_SMALL_ZNSBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Same exception object rethrown; the method never returns a value after a
                // failure.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_SMALL_ZNSB表的全部记录
        /// </summary>
        public List<SB_SMALL_ZNSBEntity> QuerySB_SMALL_ZNSBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_SMALL_ZNSBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SMALL_ZNSB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SMALL_ZNSBEntity> ScreenSB_SMALL_ZNSB(SB_SMALL_ZNSBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is the filter and goes to the DAL unchanged; this layer adds no
                // conditions.
                return dal.ScreenSB_SMALL_ZNSB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_SMALL_ZNSB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_SMALL_ZNSB(SB_SMALL_ZNSBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_SMALL_ZNSB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_SMALL_ZNSB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_SMALL_ZNSB(SB_SMALL_ZNSBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's integer result directly, with no check of its value here.
                return dal.UpdateSB_SMALL_ZNSB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SMALL_ZNSB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_SMALL_ZNSB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_SMALL_ZNSB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_SMALL_ZNSB表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_SMALL_ZNSBBYCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The public name spells BYCZWDBH while the DAL method is
                // DeleteSB_SMALL_ZNSBByCZWDBH; callers must use this class's spelling.
                return dal.DeleteSB_SMALL_ZNSBByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
