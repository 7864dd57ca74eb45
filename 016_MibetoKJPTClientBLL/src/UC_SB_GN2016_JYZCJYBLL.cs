/*
 * Delegates deletion by key, insertion, querying and updating of one table to a data-access
 * object. It adds no logic, so exceptions from the data layer reach the caller directly.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_JYZCJY的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_JYZCJYBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_JYZCJYDAL dal = new UC_SB_GN2016_JYZCJYDAL();

        public int DeleteUC_SB_GN2016_JYZCJY(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_JYZCJY(deleteGUID);
        }

        public int InsertUC_SB_GN2016_JYZCJY(UC_SB_GN2016_JYZCJYEntity entity)
        {
            return dal.InsertUC_SB_GN2016_JYZCJY(entity);
        }

        /// <summary>
        /// The entity goes through unchanged as the query argument; the returned list is whatever
        /// the data layer builds.
        /// </summary>
        public List<UC_SB_GN2016_JYZCJYEntity> ScreenUC_SB_GN2016_JYZCJY(UC_SB_GN2016_JYZCJYEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_JYZCJY(entity);
        }

        public int UpdateUC_SB_GN2016_JYZCJY(UC_SB_GN2016_JYZCJYEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_JYZCJY(entity);
        }
    }
}
