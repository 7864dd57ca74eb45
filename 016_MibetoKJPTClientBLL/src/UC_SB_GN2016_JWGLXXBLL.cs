/*
 * Each public method calls the matching method of one data-access object with the same argument
 * and returns its value unchanged, covering deletion by key, insertion, query and update.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_JWGLXX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_JWGLXXBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Created when the business object is constructed and reused for all calls on it.
        /// </summary>
        UC_SB_GN2016_JWGLXXDAL dal = new UC_SB_GN2016_JWGLXXDAL();

        public int DeleteUC_SB_GN2016_JWGLXX(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_JWGLXX(deleteGUID);
        }

        public int InsertUC_SB_GN2016_JWGLXX(UC_SB_GN2016_JWGLXXEntity entity)
        {
            return dal.InsertUC_SB_GN2016_JWGLXX(entity);
        }

        public List<UC_SB_GN2016_JWGLXXEntity> ScreenUC_SB_GN2016_JWGLXX(UC_SB_GN2016_JWGLXXEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_JWGLXX(entity);
        }

        public int UpdateUC_SB_GN2016_JWGLXX(UC_SB_GN2016_JWGLXXEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_JWGLXX(entity);
        }
    }
}
