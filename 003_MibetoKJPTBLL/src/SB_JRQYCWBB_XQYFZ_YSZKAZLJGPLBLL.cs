/*
 * Passes create, read, update and delete requests for SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL records to one
 * SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL object owned by the instance, and adds no validation or logic
 * of its own. The connection settings given to the one-argument constructor are kept in a private
 * field. Whenever those settings are non-null, they are pushed into the DAL with SetDALConfig just
 * before each data call. Results and exceptions go back to the caller as the DAL produced them. An
 * instance built with the parameterless constructor never calls SetDALConfig, so its DAL runs on
 * whatever settings it already holds.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 应收账款按账龄计提坏账准备情况    业务顶层
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the one-argument constructor and never reassigned, so every call on one
        /// instance applies the same settings. It stays null after the parameterless constructor.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created at field initialisation, so each business object has its own DAL instance; the
        /// methods below reconfigure it before every use.
        /// </summary>
        SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL dal = new SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL();

        #region 构造函数
        /// <summary>
        /// Leaves baseDALEntity null, which makes every method below skip SetDALConfig.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL()
        {

        }

        /// <summary>
        /// 构造函数(带参)
        /// </summary>
        /// <param name="baseDALEntity">数据库连接参数实体</param>
        public SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is stored and no connection is opened here. A null argument
                // is accepted and behaves like the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }
        #endregion

        /// <summary>
        /// 根据GUID查询表及明细数据
        /// </summary>
        /// <param name="queryGUID">要查询的ID</param>
        /// <returns>SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity</returns>
        public SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity QuerySB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByGUID(string queryGUID)
        {
            // queryGUID is not checked here; a null or empty value goes to the DAL as given, and
            // the DAL's result is returned without change.
            try
            {
               
                // The settings are reapplied on every call, so the DAL is configured before each
                // query no matter which method runs first.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Any failure from SetDALConfig or the query reaches the caller without wrapping
                // or logging.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表及明细全部数据
        /// </summary>
        /// <returns>List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity></returns>
        public List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> QuerySB_JRQYCWBB_XQYFZ_YSZKAZLJGPLAll()
        {
            // Takes no filter and returns the DAL's list directly, with no paging or sorting at
            // this layer.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_YSZKAZLJGPLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region 根据主表实体条件查询主表列表================================
        /// <summary>
        /// 根据主表实体条件查询主表列表
        /// </summary>
        /// <param name="entity">主表实体</param>
        /// <returns>List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity></returns>
        public List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            // The entity acts as the filter; which of its fields narrow the result is decided in
            // the DAL, not here.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 新增=========================
        /// <summary>
        /// 新增主表
        /// </summary>
        /// <param name="entity">主实体</param>
        /// <returns>int</returns>
        public int InsertSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            // The int from the DAL insert is handed back unchanged, so its meaning is whatever the
            // DAL returns.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion


        #region 修改=========================
        /// <summary>
        /// 修改主表
        /// </summary>
        /// <param name="entity">主实体</param>
        /// <returns>int</returns>
        public int UpdateSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            // Uses the same configure-then-delegate steps as the insert; a null entity is not
            // caught here.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion


        #region 根据GUID删除主表及明细表
        /// <summary>
        /// 根据GUID删除主表及明细表
        /// </summary>
        /// <param name="deleteGUID">要删除的GUID</param>
        /// <returns>int</returns>
        public int DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(string deleteGUID)
        {
            // This delete and the CZWDBH delete below differ only in the key and the DAL method
            // that receives it. Neither checks the key first.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(deleteGUID);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion

        #region 根据操作网点编号删除主表及明细表
        /// <summary>
        /// 根据操作网点编号删除主表及明细表
        /// </summary>
        /// <param name="CZWDBH">要删除的操作网点编号</param>
        /// <returns>int</returns>
        public int DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByCZWDBH(string CZWDBH)
        {
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The key is forwarded as given, and the DAL's int result is returned unchanged.
                return dal.DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion


       

    }
}
