/*
 * Business-layer pass-through for the SB_JRQYCWBB_BXL_LRB table: every public method applies the
 * optional BaseDalEntity to a shared SB_JRQYCWBB_BXL_LRBDAL and then calls the matching DAL
 * method, returning its result unchanged. An instance built with the parameterless constructor
 * never configures the DAL itself. Records can be fetched by GUID, listed, screened, inserted,
 * updated, and deleted by GUID or by CZWDBH. No extra rules are applied on the way through, and
 * exceptions are rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_JRQYCWBB_BXL_LRB
    /// 表解释：金融企业财务报表
    /// </summary>
    public class SB_JRQYCWBB_BXL_LRBBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// Optional configuration for the DAL; null means each method goes straight to the data
        /// call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Built with the BLL and used by all its methods; SetDALConfig acts on this same object.
        /// </summary>
        SB_JRQYCWBB_BXL_LRBDAL dal = new SB_JRQYCWBB_BXL_LRBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_JRQYCWBB_BXL_LRBBLL()
        {
        }

        /// <summary>
        /// Stores the entity only; a null argument gives the same behavior as the parameterless
        /// constructor.
        /// </summary>
        public SB_JRQYCWBB_BXL_LRBBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_BXL_LRBEntity QuerySB_JRQYCWBB_BXL_LRBByGUID(string queryGUID)
        {
            try
            {
                // Applied on each call, ahead of the DAL method, so every request uses the
                // configuration given to the constructor.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns exactly what the DAL finds for this GUID; no fallback or check is added
                // here.
                return dal.QuerySB_JRQYCWBB_BXL_LRBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_BXL_LRBEntity> QuerySB_JRQYCWBB_BXL_LRBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's list for the whole table unchanged.
                return dal.QuerySB_JRQYCWBB_BXL_LRBAll();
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
        public List<SB_JRQYCWBB_BXL_LRBEntity> ScreenSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity holds the screening criteria; the DAL decides how each field is
                // matched.
                return dal.ScreenSB_JRQYCWBB_BXL_LRB(entity);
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
        public int InsertSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is inserted as given; the DAL's int result goes back unchanged.
                return dal.InsertSB_JRQYCWBB_BXL_LRB(entity);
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
        public int UpdateSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update is delegated as-is, with the row chosen by the DAL from the entity.
                return dal.UpdateSB_JRQYCWBB_BXL_LRB(entity);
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
        public int DeleteSB_JRQYCWBB_BXL_LRB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes a single record by the GUID given, with no validation here.
                return dal.DeleteSB_JRQYCWBB_BXL_LRB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_BXL_LRBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Removes records through the DAL's CZWDBH-keyed delete; the value is forwarded
                // unchanged, so its matching rules are the DAL's.
                return dal.DeleteSB_JRQYCWBB_BXL_LRBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
