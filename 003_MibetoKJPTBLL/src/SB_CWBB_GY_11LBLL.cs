/*
 * Forwards each request for detail section 11L to SB_CWBB_GY_11LDAL. Before each call, a method
 * pushes the stored BaseDalEntity into the DAL if there is one. It then returns the DAL's answer
 * as is. Built with the BaseDalEntity from GYDeleteReportBLL, its CZWDBH delete joins that class's
 * single transaction. Any exception goes back to the caller through the rethrow in each method.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_CWBB_GY_11LBLL:BaseBusiness
    {
        /// <summary>
        /// Stays null unless the second constructor supplies a value. Every method tests it before
        /// touching the DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per BLL instance, created with it and reused by all methods.
        /// </summary>
        SB_CWBB_GY_11LDAL dal = new SB_CWBB_GY_11LDAL();
        /// <summary>
        /// Leaves baseDALEntity null, so calls reach the DAL without SetDALConfig.
        /// </summary>
        public SB_CWBB_GY_11LBLL() { }
        public SB_CWBB_GY_11LBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Keeps the caller's object, not a copy of its fields. The connection and
                // transaction it holds are opened, committed and closed by the caller, never here.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region ========根据GUID得到SB_CWBB_GY_11L的实体对象==
        /// <summary>
        /// 根据GUID得到SB_CWBB_GY_11L的实体对象
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public SB_CWBB_GY_11LEntity QuerySB_CWBB_GY_11LByGUID(string queryGUID)
        {
            try
            {
                // Checked on each call rather than once in the constructor, so whichever method
                // runs first still configures the DAL before use.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_CWBB_GY_11LByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ========查询SB_CWBB_GY_11L全部信息==============
        /// <summary>
        /// 查询SB_CWBB_GY_11L全部信息
        /// </summary>
        /// <returns>集合</returns>
        public List<SB_CWBB_GY_11LEntity> QuerySB_CWBB_GY_11LAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_CWBB_GY_11LAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ========根据实体对象查询SB_CWBB_GY_11L信息==============
        /// <summary>
        /// 根据SB_CWBB_GY_11L实体对象查询
        /// </summary>
        /// <param name="entity">实体对象</param>
        public List<SB_CWBB_GY_11LEntity> ScreenSB_CWBB_GY_11L(SB_CWBB_GY_11LEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_CWBB_GY_11L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ========增加SB_CWBB_GY_11L表信息================
        /// <summary>
        /// 向SB_CWBB_GY_11L表中添加记录
        /// </summary>
        /// <param name="entity">SB_CWBB_GY_11L的实体对象</param>
        /// <returns>大于0添加成功 小于0失败</returns>
        public int InsertSB_CWBB_GY_11L(SB_CWBB_GY_11LEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's return value is passed back without any check on it here.
                return dal.InsertSB_CWBB_GY_11L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ========修改SB_CWBB_GY_11L表信息================
        /// <summary>
        /// 修改SB_CWBB_GY_11L表中的记录
        /// </summary>
        /// <param name="entity">SB_CWBB_GY_11L的实体对象</param>
        /// <returns>大于0成功 小于等于0失败</returns>
        public int UpdateSB_CWBB_GY_11L(SB_CWBB_GY_11LEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_CWBB_GY_11L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ========删除SB_CWBB_GY_11L表信息================
        /// <summary>
        /// 删除SB_CWBB_GY_11L
        /// </summary>
        /// <param name="deleteGUID">删除的条件</param>
        /// <returns>大于0成功 小于等于0失败</returns>
        public int DeleteSB_CWBB_GY_11L(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by deleteGUID. GYDeleteReportBLL does not use this method; it uses the
                // CZWDBH variant below.
                return dal.DeleteSB_CWBB_GY_11L(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ========根据CZWDBH删除SB_CWBB_GY_11L表信息================
        /// <summary>
        /// 根据CZWDBH删除SB_CWBB_GY_11L
        /// </summary>
        /// <param name="CZWDBH">删除的条件</param>
        /// <returns>大于0成功 小于等于0失败</returns>
        public int DeleteSB_CWBB_GY_11LByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // GYDeleteReportBLL's call for section 11L. It goes by CZWDBH, the key that call
                // has.
                return dal.DeleteSB_CWBB_GY_11LByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                // The exception is rethrown, so GYDeleteReportBLL's catch sees it and rolls back
                // every delete already made for the report.
                throw ex;
            }
        }
        #endregion
    }
}
