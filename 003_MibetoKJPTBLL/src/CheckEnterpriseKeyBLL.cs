/*
 * Passes a screening query for enterprise key records straight to CheckEnterpriseKeyDAL, returns
 * its list unchanged and rethrows any exception.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 校验证书唯一性、TF卡唯一性
    /// </summary>
    public class CheckEnterpriseKeyBLL:BaseBusiness
    {
        #region DAL
        /// <summary>
        /// No BaseDalEntity is held and SetDALConfig is never called on this instance, so the DAL
        /// runs with the configuration it sets up itself.
        /// </summary>
        private CheckEnterpriseKeyDAL dal = new CheckEnterpriseKeyDAL();
        #endregion

        #region 方法
        public CheckEnterpriseKeyBLL()
        { }

        /// <summary>
        /// 筛选查询
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>多条实体</returns>
        public List<CheckEnterpriseKeyEntity> ScreenCheckEnterpriseKey(CheckEnterpriseKeyEntity entity)
        {
            List<CheckEnterpriseKeyEntity> items;
            try
            {
                // The DAL decides which fields of the entity act as conditions.
                items = dal.ScreenCheckEnterpriseKey(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }
        #endregion
    }
}
