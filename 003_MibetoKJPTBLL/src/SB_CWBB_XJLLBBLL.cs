/*
 * Business-layer pass-through for the SB_CWBB_XJLLB table: each public method applies the optional
 * BaseDalEntity to one SB_CWBB_XJLLBDAL object and then makes the matching DAL call. Data flows
 * from caller to DAL and back with no checks, mapping or calculation. Configuration is sent on
 * every call rather than once, and only when an entity was given to the constructor. Records can
 * be removed by GUID or by CZWDBH, and any exception goes straight back to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_CWBB_XJLLB
    /// 表解释：财务报表
    /// </summary>
    public class SB_CWBB_XJLLBBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// Null unless the configuring constructor ran; each method tests it before choosing
        /// whether to call SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// A single DAL per BLL object; SetDALConfig changes this same object that the following
        /// data call uses.
        /// </summary>
        SB_CWBB_XJLLBDAL dal = new SB_CWBB_XJLLBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_CWBB_XJLLBBLL()
        {
        }

        /// <summary>
        /// Stores the entity for use by later calls; for example, constructing with null means no
        /// method ever calls SetDALConfig.
        /// </summary>
        public SB_CWBB_XJLLBBLL(BaseDalEntity baseDALEntity)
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
        public SB_CWBB_XJLLBEntity QuerySB_CWBB_XJLLBByGUID(string queryGUID)
        {
            try
            {
                // The configuration has to be applied before the DAL query, so this block comes
                // first in every method.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's entity for this GUID without any further check here.
                return dal.QuerySB_CWBB_XJLLBByGUID(queryGUID);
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
        public List<SB_CWBB_XJLLBEntity> QuerySB_CWBB_XJLLBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the complete list from the DAL with no filter, sort or page applied in
                // this layer.
                return dal.QuerySB_CWBB_XJLLBAll();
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
        public List<SB_CWBB_XJLLBEntity> ScreenSB_CWBB_XJLLB(SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The criteria entity is passed through; how partial matches are built is left to
                // the DAL.
                return dal.ScreenSB_CWBB_XJLLB(entity);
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
        public int InsertSB_CWBB_XJLLB(SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No defaults or keys are set on the entity before it is inserted; the DAL's int
                // is returned unchanged.
                return dal.InsertSB_CWBB_XJLLB(entity);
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
        public int UpdateSB_CWBB_XJLLB(SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Passes the edited entity to the DAL, which decides which row to update.
                return dal.UpdateSB_CWBB_XJLLB(entity);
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
        public int DeleteSB_CWBB_XJLLB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Single-record delete by GUID, forwarded without validation.
                return dal.DeleteSB_CWBB_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除现金流量表记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_CWBB_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes through the DAL by CZWDBH; the value is forwarded exactly as given.
                return dal.DeleteSB_CWBB_XJLLBByCZWDBH(CZWDBH );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
