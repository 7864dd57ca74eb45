/*
 * Passes delete, insert, query and update requests straight to a data-access object made with each
 * instance. Int and list results come back unaltered, and failures propagate without handling.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_GLHZMX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_GLHZMXBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_GLHZMXDAL dal = new UC_SB_GN2016_GLHZMXDAL();

        /// <summary>
        /// No validation of the key happens here; what a null or unmatched key does is decided by
        /// the data layer.
        /// </summary>
        public int DeleteUC_SB_GN2016_GLHZMX(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_GLHZMX(deleteGUID);
        }

        public int InsertUC_SB_GN2016_GLHZMX(UC_SB_GN2016_GLHZMXEntity entity)
        {
            return dal.InsertUC_SB_GN2016_GLHZMX(entity);
        }

        public List<UC_SB_GN2016_GLHZMXEntity> ScreenUC_SB_GN2016_GLHZMX(UC_SB_GN2016_GLHZMXEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_GLHZMX(entity);
        }

        public int UpdateUC_SB_GN2016_GLHZMX(UC_SB_GN2016_GLHZMXEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_GLHZMX(entity);
        }
    }
}
