/*
 * Places one thin business layer in front of SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL for the HKQY_XXCDD_MX2
 * records. A DAL instance is created as part of each object. A BaseDalEntity may also be supplied
 * through the second constructor. Before every DAL call, each public method applies that entity
 * with SetDALConfig, but only when it is not null. It then calls the DAL method of the same name
 * and returns what it returns. Errors from the DAL are caught and thrown again, so the caller
 * handles them.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 一般纳税人增值税申报明细表（HKQY_XXCDD_MX2）BLL
    /// </summary>
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL : BaseBusiness
    {
        /// <summary>
        /// 基本访问实体
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 实例化DAL
        /// </summary>
        private SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL dal = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL();
        #region  construct

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL()
        {

        }

        /// <summary>
        /// 构造函数（带参数的访问）
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The constructor saves the entity for later use and calls nothing on the DAL. The
                // settings are applied each time a method runs.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                // The same exception object that was caught is thrown again to the caller. No
                // logging or wrapping happens here.
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// 按GUID查询数据
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // When the object was built with the parameterless constructor, this test is
                // false. The DAL then runs without settings from this class.
                if (baseDALEntity != null)
                {
                    // The stored entity is applied again before every operation. Creating a new
                    // BLL with another entity is the only way this class gives a DAL different
                    // settings.
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID goes to the DAL without a null or format check. The DAL's result,
                // including the result for no match, is returned unchanged.
                return dal.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Whatever list the DAL builds is returned with no extra paging, ordering or
                // filtering.
                return dal.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 按条件查询数据
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity acts as the search condition. Whether its empty or null fields are
                // skipped or matched is decided by the DAL.
                return dal.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 新增
        /// <param name="entity">实体数据</param>
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The int from the DAL insert is passed back unchanged; its meaning belongs to the
                // DAL.
                return dal.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No key or field checks happen before the update. An entity that is missing
                // values reaches the DAL as it is.
                return dal.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 按GUID删除数据
        /// <param name="deleteGUID">GUID</param>
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by GUID; the int that comes back is the DAL's own result.
                return dal.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 按CZWDBH删除多条数据
        /// <param name="CZWDBH">CZWDBH</param>
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // CZWDBH is the delete key instead of a GUID. How many rows are removed, and what
                // the int return means, both depend on the DAL.
                return dal.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2CZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

}
