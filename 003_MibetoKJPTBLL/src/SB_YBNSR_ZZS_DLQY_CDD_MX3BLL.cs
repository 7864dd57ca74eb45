/*
 * Wraps a SB_YBNSR_ZZS_DLQY_CDD_MX3DAL object that each instance of this class owns. The class
 * gives callers lookup by GUID, listing of all rows, filtered search, insert, update, and deletion
 * by GUID or by CZWDBH. Every method follows the same two steps. First, if a BaseDalEntity came in
 * through the constructor, it is pushed into the DAL. Second, exactly one DAL method runs and its
 * value is returned as it is. Exceptions are caught and then thrown on, so the caller receives
 * them.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 一般纳税人增值税申报明细表（DLQY_CDD_MX3）BLL
    /// </summary>
    public class SB_YBNSR_ZZS_DLQY_CDD_MX3BLL : BaseBusiness
    {
        /// <summary>
        /// 基本访问实体
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 实例化DAL
        /// </summary>
        private SB_YBNSR_ZZS_DLQY_CDD_MX3DAL dal = new SB_YBNSR_ZZS_DLQY_CDD_MX3DAL();
        #region  construct

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_DLQY_CDD_MX3BLL()
        {

        }

        /// <summary>
        /// 构造函数（带参数的访问）
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_YBNSR_ZZS_DLQY_CDD_MX3BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The constructor stores the entity and makes no DAL call. Even a null argument is
                // accepted; it just leaves the DAL without settings from this class.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                // The exception object that was caught is thrown again, so the caller gets the
                // same type and message.
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// 按GUID查询数据
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_YBNSR_ZZS_DLQY_CDD_MX3Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(string queryGUID)
        {
            try
            {
                // This null test decides whether the DAL gets settings from this object at all.
                // Without a BaseDalEntity, the DAL runs on its own settings.
                if (baseDALEntity != null)
                {
                    // SetDALConfig runs at the start of every operation rather than once in the
                    // constructor. This means the DAL is given the stored entity again before each
                    // call.
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID is passed without any null or format check, and the DAL's answer,
                // including one for a missing row, is returned as it is.
                return dal.QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(queryGUID);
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
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The list the DAL builds is returned; this layer adds no paging, sorting or
                // filtering.
                return dal.QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All();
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
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The filter entity goes straight to the DAL, so the DAL alone decides the
                // matching rules and what an empty result looks like.
                return dal.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(entity);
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
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The insert result is returned exactly as the DAL gives it; its meaning is set by
                // the DAL.
                return dal.InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No field on the entity is checked before the update, so a GUID or value that is
                // missing or wrong reaches the DAL as it is.
                return dal.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(entity);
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
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(deleteGUID);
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
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Rows are picked by CZWDBH instead of by GUID. The count or status that comes
                // back is the DAL's own.
                return dal.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3CZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

}
