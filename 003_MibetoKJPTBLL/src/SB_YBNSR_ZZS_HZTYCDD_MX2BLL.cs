/*
 * Handles the HZTYCDD_MX2 records through a SB_YBNSR_ZZS_HZTYCDD_MX2DAL object that each instance
 * creates when it is constructed. The only state kept is a BaseDalEntity, which is null unless the
 * second constructor supplies one. Each public method first checks for that entity and applies it
 * with SetDALConfig. It then calls the DAL method of the same name once and returns the result.
 * Inputs are not checked or changed, and exceptions from the DAL are thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 一般纳税人增值税申报明细表（HZTYCDD_MX2）BLL
    /// </summary>
    public class SB_YBNSR_ZZS_HZTYCDD_MX2BLL : BaseBusiness
    {
        /// <summary>
        /// 基本访问实体
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 实例化DAL
        /// </summary>
        private SB_YBNSR_ZZS_HZTYCDD_MX2DAL dal = new SB_YBNSR_ZZS_HZTYCDD_MX2DAL();
        #region  construct

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_HZTYCDD_MX2BLL()
        {

        }

        /// <summary>
        /// 构造函数（带参数的访问）
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_YBNSR_ZZS_HZTYCDD_MX2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The entity is only kept here. Its settings reach the DAL later, at the start of
                // each operation.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                // The caught exception object is thrown again as it is, so the caller sees what
                // happened.
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// 按GUID查询数据
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public SB_YBNSR_ZZS_HZTYCDD_MX2Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // This test is false after the parameterless constructor. The DAL then runs on
                // settings it has from elsewhere.
                if (baseDALEntity != null)
                {
                    // Runs before every DAL call, not only once. Each operation on this object
                    // therefore starts with the stored settings applied again.
                    dal.SetDALConfig(baseDALEntity);
                }
                // A null or unknown GUID reaches the DAL unchecked, and its result, including the
                // result for no match, comes back unchanged.
                return dal.QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(queryGUID);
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
        public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> QuerySB_YBNSR_ZZS_HZTYCDD_MX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's list is returned as it is; there is no paging, sorting or filtering
                // here.
                return dal.QuerySB_YBNSR_ZZS_HZTYCDD_MX2All();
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
        public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is the search condition. The DAL alone decides how its fields are
                // matched and what an empty result looks like.
                return dal.ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(entity);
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
        public int InsertSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Inserts the entity without checks or defaults. The DAL's int result is returned.
                return dal.InsertSB_YBNSR_ZZS_HZTYCDD_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No key or field validation happens before the update, so the entity reaches the
                // DAL as it is.
                return dal.UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(entity);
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
        public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by GUID and returns the DAL's int result unchanged.
                return dal.DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(deleteGUID);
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
        public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Uses CZWDBH instead of a GUID as the delete key. The DAL decides how many rows
                // are affected and what the int return means.
                return dal.DeleteSB_YBNSR_ZZS_HZTYCDD_MX2CZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

}
