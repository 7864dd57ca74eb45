/*
 * Business-layer pass-through for the SB_CWBB_SYZQYBDB table: every public method sends one
 * request to a shared SB_CWBB_SYZQYBDBDAL object and returns what it gives back. When a
 * BaseDalEntity was supplied at construction, each method calls SetDALConfig with it just before
 * the data call. The parameterless constructor leaves that entity null, so the DAL is then used
 * without being configured by this class. Rows can be deleted either by GUID or by CZWDBH.
 * Exceptions are caught and rethrown with no other handling.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_CWBB_SYZQYBDB
    /// 表解释：财务报表
    /// </summary>
    public class SB_CWBB_SYZQYBDBBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// Held for the object's lifetime and read at the start of each method; it is assigned only
        /// in the constructor, so every call reapplies the same configuration.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created when the BLL is constructed, so every method on one instance works through this
        /// same DAL object.
        /// </summary>
        SB_CWBB_SYZQYBDBDAL dal = new SB_CWBB_SYZQYBDBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_CWBB_SYZQYBDBBLL()
        {
        }

        /// <summary>
        /// Keeps a reference to the caller's configuration object for later calls; the DAL is not
        /// touched here.
        /// </summary>
        public SB_CWBB_SYZQYBDBBLL(BaseDalEntity baseDALEntity)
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
        public SB_CWBB_SYZQYBDBEntity QuerySB_CWBB_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // Null check first: with no configuration, the DAL call below runs without
                // SetDALConfig.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Lookup by GUID is delegated wholly to the DAL; this layer adds no check on the
                // key or on the returned entity.
                return dal.QuerySB_CWBB_SYZQYBDBByGUID(queryGUID);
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
        public List<SB_CWBB_SYZQYBDBEntity> QuerySB_CWBB_SYZQYBDBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's list for the whole table exactly as produced.
                return dal.QuerySB_CWBB_SYZQYBDBAll();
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
        public List<SB_CWBB_SYZQYBDBEntity> ScreenSB_CWBB_SYZQYBDB(SB_CWBB_SYZQYBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity acts as the search criteria and is handed over unchanged; the
                // matching rules live in the DAL.
                return dal.ScreenSB_CWBB_SYZQYBDB(entity);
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
        public int InsertSB_CWBB_SYZQYBDB(SB_CWBB_SYZQYBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Insert is forwarded as-is, and the DAL's int result is returned without being
                // interpreted.
                return dal.InsertSB_CWBB_SYZQYBDB(entity);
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
        public int UpdateSB_CWBB_SYZQYBDB(SB_CWBB_SYZQYBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL alone decides how the entity maps to the row being changed.
                return dal.UpdateSB_CWBB_SYZQYBDB(entity);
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
        public int DeleteSB_CWBB_SYZQYBDB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletion keyed on the GUID string, passed through unchanged.
                return dal.DeleteSB_CWBB_SYZQYBDB(deleteGUID);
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
        public int DeleteSB_CWBB_SYZQYBDBByCZWDBH(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Although the parameter is named deleteGUID, it is handed to the DAL's
                // CZWDBH-keyed delete, so callers pass a CZWDBH value.
                return dal.DeleteSB_CWBB_SYZQYBDBByCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
