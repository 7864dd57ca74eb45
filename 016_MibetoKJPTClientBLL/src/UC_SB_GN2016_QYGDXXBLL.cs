/*
 * Four thin methods forward deletion, insertion, querying and updating to one data-access object
 * created with each instance. There is no validation, caching or error handling in between.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_QYGDXX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_QYGDXXBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_QYGDXXDAL dal = new UC_SB_GN2016_QYGDXXDAL();

        /// <summary>
        /// Behaviour for a null, empty or unknown key is whatever the data-layer delete does.
        /// </summary>
        public int DeleteUC_SB_GN2016_QYGDXX(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_QYGDXX(deleteGUID);
        }

        public int InsertUC_SB_GN2016_QYGDXX(UC_SB_GN2016_QYGDXXEntity entity)
        {
            return dal.InsertUC_SB_GN2016_QYGDXX(entity);
        }

        public List<UC_SB_GN2016_QYGDXXEntity> ScreenUC_SB_GN2016_QYGDXX(UC_SB_GN2016_QYGDXXEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_QYGDXX(entity);
        }

        public int UpdateUC_SB_GN2016_QYGDXX(UC_SB_GN2016_QYGDXXEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_QYGDXX(entity);
        }
    }
}
