/*
 * Business-layer pass-through for the SB_JRQYCWBBBT table: each public method optionally
 * configures a shared SB_JRQYCWBBBTDAL with the stored BaseDalEntity and then delegates one
 * lookup, list, screen, insert, update or delete to it. Values flow through both ways unchanged.
 * Unlike the other wrappers here, this one deletes only by GUID and has no CZWDBH-based delete.
 * Exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_JRQYCWBBBT
    /// 表解释：金融企业财务报表表体
    /// </summary>
    public class SB_JRQYCWBBBTBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// Set only by the configuring constructor and read by every method to decide whether to
        /// call SetDALConfig first.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL object per BLL instance, reused across calls, so configuration applied in one
        /// method stays with the object the next call uses.
        /// </summary>
        SB_JRQYCWBBBTDAL dal = new SB_JRQYCWBBBTDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_JRQYCWBBBTBLL()
        {
        }

        /// <summary>
        /// Saves the configuration; it is used later, not applied here.
        /// </summary>
        public SB_JRQYCWBBBTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过GUID精确查询表基本信息
        /// </summary>
        /// <returns></returns>
        public SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(string queryGUID)
        {
            try
            {
                // Configure first, then query; if the order were reversed, the lookup would run
                // before the DAL was given this entity.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID lookup and its result, including when nothing matches, are left
                // entirely to the DAL.
                return dal.QuerySB_JRQYCWBBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询表全部信息
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBBBTEntity> QuerySB_JRQYCWBBBTAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Full-table list returned directly from the DAL.
                return dal.QuerySB_JRQYCWBBBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过条件模糊查询表到查询实体
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBBBTEntity> ScreenSB_JRQYCWBBBT(SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity serves as the filter and is passed through untouched.
                return dal.ScreenSB_JRQYCWBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 向列表插入数据
        /// </summary>
        /// <returns></returns>
        public int InsertSB_JRQYCWBBBT(SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Inserts without touching the entity; the DAL's int is returned unread.
                return dal.InsertSB_JRQYCWBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBBBT(SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Forwards the update; the DAL picks the target row from the entity.
                return dal.UpdateSB_JRQYCWBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除列表记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBBBT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // GUID delete is the only removal path this class exposes.
                return dal.DeleteSB_JRQYCWBBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
