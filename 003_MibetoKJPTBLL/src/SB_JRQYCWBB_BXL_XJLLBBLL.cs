/*
 * Business-layer pass-through for the SB_JRQYCWBB_BXL_XJLLB table: each public method optionally
 * configures a shared SB_JRQYCWBB_BXL_XJLLBDAL with the BaseDalEntity from the constructor and
 * then delegates one lookup, list, screen, insert, update or delete. Configuration is sent before
 * every data call, never after it, and only when an entity was given. Inputs and outputs pass
 * through unchanged, so any rule about keys, matching or return values lives in the DAL. Deletion
 * is available by GUID and by CZWDBH, and exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_JRQYCWBB_BXL_XJLLB
    /// 表解释：金融企业财务报表
    /// </summary>
    public class SB_JRQYCWBB_BXL_XJLLBBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// Null until the configuring constructor sets it; decides whether SetDALConfig runs in
        /// each method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per BLL instance, used by every method, so configuring it and using it touch the
        /// same object.
        /// </summary>
        SB_JRQYCWBB_BXL_XJLLBDAL dal = new SB_JRQYCWBB_BXL_XJLLBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_JRQYCWBB_BXL_XJLLBBLL()
        {
        }

        /// <summary>
        /// Stores the caller's entity for later use by every data method.
        /// </summary>
        public SB_JRQYCWBB_BXL_XJLLBBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_BXL_XJLLBEntity QuerySB_JRQYCWBB_BXL_XJLLBByGUID(string queryGUID)
        {
            try
            {
                // Runs ahead of the DAL call in every method, so the configuration is in place
                // before any data access.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's entity for the GUID; the result, including the no-match case,
                // is the DAL's.
                return dal.QuerySB_JRQYCWBB_BXL_XJLLBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_BXL_XJLLBEntity> QuerySB_JRQYCWBB_BXL_XJLLBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Full list from the DAL, passed back with no filtering here.
                return dal.QuerySB_JRQYCWBB_BXL_XJLLBAll();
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
        public List<SB_JRQYCWBB_BXL_XJLLBEntity> ScreenSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The criteria entity goes to the DAL unchanged; the screening logic is defined
                // there.
                return dal.ScreenSB_JRQYCWBB_BXL_XJLLB(entity);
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
        public int InsertSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Nothing is checked or set on the entity before the insert; the DAL's int is
                // returned directly.
                return dal.InsertSB_JRQYCWBB_BXL_XJLLB(entity);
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
        public int UpdateSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Update forwarded as-is; the DAL picks the row from the entity.
                return dal.UpdateSB_JRQYCWBB_BXL_XJLLB(entity);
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
        public int DeleteSB_JRQYCWBB_BXL_XJLLB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // GUID-keyed delete, passed straight through.
                return dal.DeleteSB_JRQYCWBB_BXL_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWD_BH删除列表记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_BXL_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes through the DAL by CZWDBH; the string is forwarded exactly as received.
                return dal.DeleteSB_JRQYCWBB_BXL_XJLLBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
