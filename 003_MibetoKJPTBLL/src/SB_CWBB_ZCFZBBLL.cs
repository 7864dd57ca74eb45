/*
 * Business-layer pass-through for the SB_CWBB_ZCFZB table: each public method runs the same two
 * steps, an optional SetDALConfig with the stored BaseDalEntity, then one call on a shared
 * SB_CWBB_ZCFZBDAL. Results return unchanged, so empty results, return codes and failures all come
 * from the DAL. Without a configuration entity the DAL is used without SetDALConfig. Deletion
 * works by GUID or by CZWDBH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_CWBB_ZCFZB
    /// 表解释：财务报表
    /// </summary>
    public class SB_CWBB_ZCFZBBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// The configuration entity, fixed at construction; a null value skips SetDALConfig in
        /// every method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Instantiated together with the BLL and shared by all of its methods, so configuration
        /// and data access reach one object.
        /// </summary>
        SB_CWBB_ZCFZBDAL dal = new SB_CWBB_ZCFZBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_CWBB_ZCFZBBLL()
        {
        }

        /// <summary>
        /// Only captures the entity; its effect shows when the DAL is configured at the start of
        /// each data method.
        /// </summary>
        public SB_CWBB_ZCFZBBLL(BaseDalEntity baseDALEntity)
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
        public SB_CWBB_ZCFZBEntity QuerySB_CWBB_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // Runs before every DAL call so the query uses the configuration supplied at
                // construction.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL looks up the row by GUID; this layer returns whatever it produces,
                // including the no-match case.
                return dal.QuerySB_CWBB_ZCFZBByGUID(queryGUID);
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
        public List<SB_CWBB_ZCFZBEntity> QuerySB_CWBB_ZCFZBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The table's full contents are returned straight from the DAL.
                return dal.QuerySB_CWBB_ZCFZBAll();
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
        public List<SB_CWBB_ZCFZBEntity> ScreenSB_CWBB_ZCFZB(SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Screening uses the given entity as the filter object; the DAL decides which
                // fields count.
                return dal.ScreenSB_CWBB_ZCFZB(entity);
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
        public int InsertSB_CWBB_ZCFZB(SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No check on the entity before insertion; the int from the DAL is passed back
                // as-is.
                return dal.InsertSB_CWBB_ZCFZB(entity);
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
        public int UpdateSB_CWBB_ZCFZB(SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Update goes straight to the DAL with the entity as given.
                return dal.UpdateSB_CWBB_ZCFZB(entity);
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
        public int DeleteSB_CWBB_ZCFZB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Removes by GUID through the DAL, without any null or format check here.
                return dal.DeleteSB_CWBB_ZCFZB(deleteGUID);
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
        public int DeleteSB_CWBB_ZCFZBbyCZWDBH(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The argument, named deleteGUID, feeds the DAL's CZWDBH-based delete, so a CZWDBH
                // value is what is expected here.
                return dal.DeleteSB_CWBB_ZCFZBbyCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
