/*
 * Exposes SB_CYSKWGQYDZGJMGDCGXX rows through a single SB_CYSKWGQYDZGJMGDCGXXDAL owned by the
 * object. The operations are GUID lookup, full list, filtered list, insert, update, delete by GUID
 * and delete by CZWDBH. If the constructor was given a BaseDalEntity, each method pushes it into
 * the DAL with SetDALConfig first; otherwise that step is skipped. Every result and every
 * exception goes back to the caller as the DAL produced it.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_CYSKWGQYDZGJMGDCGXX (持有的非中国居民企业股权等权益性资产及转让相应情况)的业务类.(对外接口)
    /// </summary>
    public class SB_CYSKWGQYDZGJMGDCGXXBLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the second constructor and never changed afterwards; while it is null,
        /// SetDALConfig is never called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per BLL object, shared by all of its methods.
        /// </summary>
        private SB_CYSKWGQYDZGJMGDCGXXDAL dal = new SB_CYSKWGQYDZGJMGDCGXXDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_CYSKWGQYDZGJMGDCGXXBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_CYSKWGQYDZGJMGDCGXXBLL(BaseDalEntity baseDALEntity)
        {
            // Stored without checks; a null argument leaves the object in the same state as the
            // parameterless constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_CYSKWGQYDZGJMGDCGXX表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_CYSKWGQYDZGJMGDCGXXEntity QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(string queryGUID)
        {
            try
            {
                // When no shared entity was supplied, the null check leaves the DAL on its own
                // configuration.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The result is returned as the DAL gives it, with no extra handling for a missing
                // row.
                return dal.QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_CYSKWGQYDZGJMGDCGXX表的全部记录
        /// </summary>
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> QuerySB_CYSKWGQYDZGJMGDCGXXAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // This layer adds no filtering or paging.
                return dal.QuerySB_CYSKWGQYDZGJMGDCGXXAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_CYSKWGQYDZGJMGDCGXX表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> ScreenSB_CYSKWGQYDZGJMGDCGXX(SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL decides which fields of the entity act as criteria; the entity is
                // forwarded untouched.
                return dal.ScreenSB_CYSKWGQYDZGJMGDCGXX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_CYSKWGQYDZGJMGDCGXX表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_CYSKWGQYDZGJMGDCGXX(SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is inserted as given; no keys or defaults are filled in here.
                return dal.InsertSB_CYSKWGQYDZGJMGDCGXX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_CYSKWGQYDZGJMGDCGXX表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_CYSKWGQYDZGJMGDCGXX(SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_CYSKWGQYDZGJMGDCGXX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_CYSKWGQYDZGJMGDCGXX表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_CYSKWGQYDZGJMGDCGXX(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID, while the next method deletes by CZWDBH.
                return dal.DeleteSB_CYSKWGQYDZGJMGDCGXX(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_CYSKWGQYDZGJMGDCGXX表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_CYSKWGQYDZGJMGDCGXXByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_CYSKWGQYDZGJMGDCGXXByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                // Rethrows whatever SetDALConfig or the DAL raised; this class performs no
                // rollback.
                throw e;
            }
        }
    }
}
