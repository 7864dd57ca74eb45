/*
 * Forwards requests for SB_JRQYCWBB_XQY_ZCFZB records to the instance's own
 * SB_JRQYCWBB_XQY_ZCFZBDAL: GUID lookup, full list, filtered list, insert, update, and deletes by
 * GUID or CZWDBH. Every method shares one pattern. If construction supplied connection settings,
 * they are passed to SetDALConfig, then one DAL method is called and its result returned. No
 * validation or other processing happens here. Exceptions are rethrown unchanged, and an instance
 * made with the parameterless constructor never configures the DAL.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 吸收合并其他企业资产负债(内部)    业务顶层
    /// </summary>
    public class SB_JRQYCWBB_XQY_ZCFZBBLL : BaseBusiness
    {
        /// <summary>
        /// Private and set only in the constructor; when null, the DAL is left on its own settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each business object builds its own DAL here, and every method configures it before use.
        /// </summary>
        SB_JRQYCWBB_XQY_ZCFZBDAL dal = new SB_JRQYCWBB_XQY_ZCFZBDAL();

        #region 构造函数
        /// <summary>
        /// Keeps the settings null, which turns off the SetDALConfig step in every method.
        /// </summary>
        public SB_JRQYCWBB_XQY_ZCFZBBLL()
        {

        }

        /// <summary>
        /// 构造函数(带参)
        /// </summary>
        /// <param name="baseDALEntity">数据库连接参数实体</param>
        public SB_JRQYCWBB_XQY_ZCFZBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stores the reference only. A null argument means no configuration is ever
                // applied.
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
        /// <returns>SB_JRQYCWBB_XQY_ZCFZBEntity</returns>
        public SB_JRQYCWBB_XQY_ZCFZBEntity QuerySB_JRQYCWBB_XQY_ZCFZBByGUID(string queryGUID)
        {
            // queryGUID is forwarded unchecked; the result for an unknown key is whatever the DAL
            // returns.
            try
            {
               
                // The configuration runs before each query, so the order in which methods are
                // called does not matter.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQY_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Failures are not handled here; they go back to the caller as thrown.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表及明细全部数据
        /// </summary>
        /// <returns>List<SB_JRQYCWBB_XQY_ZCFZBEntity></returns>
        public List<SB_JRQYCWBB_XQY_ZCFZBEntity> QuerySB_JRQYCWBB_XQY_ZCFZBAll()
        {
            // Returns the DAL's full list directly, with no condition applied.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQY_ZCFZBAll();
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
        /// <returns>List<SB_JRQYCWBB_XQY_ZCFZBEntity></returns>
        public List<SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            // The entity is passed as the filter, and the DAL alone decides which fields it uses.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_JRQYCWBB_XQY_ZCFZB(entity);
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
        public int InsertSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            // Returns the DAL insert's int without checking it.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQY_ZCFZB(entity);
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
        public int UpdateSB_JRQYCWBB_XQY_ZCFZB(SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            // The entity reaches the DAL update without any null check at this layer.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQY_ZCFZB(entity);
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
        public int DeleteSB_JRQYCWBB_XQY_ZCFZB(string deleteGUID)
        {
            // The GUID is forwarded unchecked, and the DAL delete's int result is returned
            // unchanged.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQY_ZCFZB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_XQY_ZCFZBByCZWDBH(string CZWDBH)
        {
            // Works like the GUID delete, keyed on CZWDBH through the DAL's ByCZWDBH method.
            try
            {
               
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQY_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion


       

    }
}
