/*
 * Gives the rest of the program one class for reading and writing SB_NDGLYWWL004MX5 rows,
 * delegating every operation to a private SB_NDGLYWWL004MX5DAL. The optional BaseDalEntity from
 * the constructor is the only state beyond the DAL itself. When present, it is pushed into the DAL
 * with SetDALConfig at the start of each method, so that step always comes before the data call.
 * Results and exceptions from the DAL are passed back unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 申报表135_年度关联交易往来列表004_500万（含）至2亿元借款明细表BLL类。
    /// </summary>
    public class SB_NDGLYWWL004MX5BLL : BaseBusiness
    {
        /// <summary>
        /// Left null by the parameterless constructor; set once by the other and not reassigned.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL object per BLL object, used by all seven data methods.
        /// </summary>
        private SB_NDGLYWWL004MX5DAL dal = new SB_NDGLYWWL004MX5DAL();
        /// <summary>
        /// 构造函数。
        /// </summary>
        public SB_NDGLYWWL004MX5BLL()
        {
        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public SB_NDGLYWWL004MX5BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stores the reference only; no call reaches the DAL here.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		/// <summary>
        /// 按GUID查询实体实例。
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体实例。</returns>
        public SB_NDGLYWWL004MX5Entity QuerySB_NDGLYWWL004MX5ByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                   // Must run before the DAL call below it; reordering would send the request
                   // before the configuration is applied.
                   dal.SetDALConfig(baseDALEntity);
                }
                // The returned entity is the DAL's own result for queryGUID, with no validation of
                // the key at this level.
                return dal.QuerySB_NDGLYWWL004MX5ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Exceptions are not handled here.
                throw e;
            }
        }
        /// <summary>
        /// 查询全部SB_NDGLYWWL004MX5Entity实体列表
        /// </summary>
        /// <returns>实体列表。</returns>
        public List<SB_NDGLYWWL004MX5Entity> QuerySB_NDGLYWWL004MX5All()
        {

            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                // Every row the DAL returns is passed through; nothing is filtered here.
                return dal.QuerySB_NDGLYWWL004MX5All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 按实体相关条件查询SB_NDGLYWWL004MX5表。
        /// </summary>
        /// <param name="entity">实体实例。</param>
        /// <returns>SB_NDGLYWWL004MX5实体列表。</returns>
        public List<SB_NDGLYWWL004MX5Entity> ScreenSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {

            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The sample entity is forwarded unchanged; which fields act as criteria is left
                // to the DAL.
                return dal.ScreenSB_NDGLYWWL004MX5(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 新增SB_NDGLYWWL004MX5Entity。
        /// </summary>
        /// <param name="entity">实体实例。</param>
        /// <returns>int。</returns>
        public int InsertSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                // Insert hands over the entity as given, with no field defaults filled in here,
                // and returns the DAL's int.
                return dal.InsertSB_NDGLYWWL004MX5(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新SB_NDGLYWWL004MX5Entity。
        /// </summary>
        /// <param name="entity">实体实例。</param>
        /// <returns>int。</returns>
        public int UpdateSB_NDGLYWWL004MX5(SB_NDGLYWWL004MX5Entity entity)
        {

            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Update follows the same pattern; nothing here selects the target row.
                return dal.UpdateSB_NDGLYWWL004MX5(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除SB_NDGLYWWL004MX5Entity。
        /// </summary>
        /// <param name="deleteGUID">deleteGUID。</param>
        /// <returns>int。</returns>
        public int DeleteSB_NDGLYWWL004MX5(string deleteGUID)
        {

            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_NDGLYWWL004MX5(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		/// <summary>
        /// 按CZWDBH删除SB_NDGLYWWL004MX5Entity。
        /// </summary>
        /// <param name="CZWDBH">CZWDBH。</param>
        /// <returns>int。</returns>
        public int DeleteSB_NDGLYWWL004MX5ByCZWDBH(string CZWDBH)
        {

            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                // Deletion by CZWDBH; the value goes to the DAL exactly as received.
                return dal.DeleteSB_NDGLYWWL004MX5ByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
