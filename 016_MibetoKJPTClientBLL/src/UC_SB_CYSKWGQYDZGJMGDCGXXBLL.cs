/*
 * Forwards delete, insert, query and update calls for one table to a data-access object and adds
 * no checks of its own, so each result and each exception is exactly what that object produces.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_CYSKWGQYDZGJMGDCGXX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_CYSKWGQYDZGJMGDCGXXBLL : BaseBusiness
    {
        /// <summary>
        /// Built once per business object and shared by all four methods.
        /// </summary>
        UC_SB_CYSKWGQYDZGJMGDCGXXDAL dal = new UC_SB_CYSKWGQYDZGJMGDCGXXDAL();

        /// <summary>
        /// The key string is not checked here, so null or empty handling is left to the data layer.
        /// </summary>
        public int DeleteUC_SB_CYSKWGQYDZGJMGDCGXX(string deleteGUID)
        {
            return dal.DeleteUC_SB_CYSKWGQYDZGJMGDCGXX(deleteGUID);
        }

        public int InsertUC_SB_CYSKWGQYDZGJMGDCGXX(UC_SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            return dal.InsertUC_SB_CYSKWGQYDZGJMGDCGXX(entity);
        }

        public List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> ScreenUC_SB_CYSKWGQYDZGJMGDCGXX(UC_SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            return dal.ScreenUC_SB_CYSKWGQYDZGJMGDCGXX(entity);
        }

        public int UpdateUC_SB_CYSKWGQYDZGJMGDCGXX(UC_SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            return dal.UpdateUC_SB_CYSKWGQYDZGJMGDCGXX(entity);
        }
    }
}
