/*
 * Relays delete, insert, query and update operations to a per-instance data-access object and
 * returns its answers untouched, so any rule on these rows must live in the data layer or the
 * caller.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_GLRYXX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_GLRYXXBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_GLRYXXDAL dal = new UC_SB_GN2016_GLRYXXDAL();

        /// <summary>
        /// The key is forwarded without a null or format check.
        /// </summary>
        public int DeleteUC_SB_GN2016_GLRYXX(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_GLRYXX(deleteGUID);
        }

        public int InsertUC_SB_GN2016_GLRYXX(UC_SB_GN2016_GLRYXXEntity entity)
        {
            return dal.InsertUC_SB_GN2016_GLRYXX(entity);
        }

        public List<UC_SB_GN2016_GLRYXXEntity> ScreenUC_SB_GN2016_GLRYXX(UC_SB_GN2016_GLRYXXEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_GLRYXX(entity);
        }

        public int UpdateUC_SB_GN2016_GLRYXX(UC_SB_GN2016_GLRYXXEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_GLRYXX(entity);
        }
    }
}
