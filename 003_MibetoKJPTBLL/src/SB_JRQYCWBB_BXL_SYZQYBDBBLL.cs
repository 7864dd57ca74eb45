/*
 * Business-layer pass-through for the SB_JRQYCWBB_BXL_SYZQYBDB table: each public method sends one
 * request to a single SB_JRQYCWBB_BXL_SYZQYBDBDAL, after first giving it the stored BaseDalEntity
 * through SetDALConfig when one exists. The DAL's results, empty results and exceptions all come
 * back to the caller unchanged, and exceptions are caught only to be rethrown. Two delete paths
 * exist: one by GUID and one by CZWDBH. No state beyond the configuration entity and the DAL
 * object is kept between calls.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_JRQYCWBB_BXL_SYZQYBDB
    /// 表解释：金融企业财务报表
    /// </summary>
    public class SB_JRQYCWBB_BXL_SYZQYBDBBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// The configuration captured at construction; every method checks it before its DAL call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// The only data-access object this class uses, created once per instance and shared by all
        /// methods.
        /// </summary>
        SB_JRQYCWBB_BXL_SYZQYBDBDAL dal = new SB_JRQYCWBB_BXL_SYZQYBDBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_JRQYCWBB_BXL_SYZQYBDBBLL()
        {
        }

        /// <summary>
        /// Keeps the passed entity; the DAL sees it only when a data method runs.
        /// </summary>
        public SB_JRQYCWBB_BXL_SYZQYBDBBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_BXL_SYZQYBDBEntity QuerySB_JRQYCWBB_BXL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // If configuration exists it is pushed first, so the lookup runs under it;
                // otherwise the DAL is used without SetDALConfig.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // GUID lookup delegated wholly to the DAL, with its result returned untouched.
                return dal.QuerySB_JRQYCWBB_BXL_SYZQYBDBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> QuerySB_JRQYCWBB_BXL_SYZQYBDBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The whole table's rows come back as the DAL builds them.
                return dal.QuerySB_JRQYCWBB_BXL_SYZQYBDBAll();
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
        public List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is forwarded as the search filter; which fields restrict the match is
                // up to the DAL.
                return dal.ScreenSB_JRQYCWBB_BXL_SYZQYBDB(entity);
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
        public int InsertSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Insert goes through without validation; the DAL's int is returned directly.
                return dal.InsertSB_JRQYCWBB_BXL_SYZQYBDB(entity);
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
        public int UpdateSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is handed to the DAL's update with no change.
                return dal.UpdateSB_JRQYCWBB_BXL_SYZQYBDB(entity);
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
        public int DeleteSB_JRQYCWBB_BXL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes one record keyed on GUID.
                return dal.DeleteSB_JRQYCWBB_BXL_SYZQYBDB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_BXL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by CZWDBH through the DAL; the value is forwarded unchanged, and this
                // layer applies no format or null check.
                return dal.DeleteSB_JRQYCWBB_BXL_SYZQYBDBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
