/*
 * Business layer for the UC_SB_SMALL_ZZSSBBT table. It forwards insert, lookup by GUID and update
 * straight to its DAL and returns the DAL's results unchanged. It adds no validation and no
 * exception handling of its own.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSSBBT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SMALL_ZZSSBBTBLL : VATBaseBusiness
    {
        /// <summary>
        /// Each instance of this class builds its own DAL object, and all three methods go through
        /// it.
        /// </summary>
        UC_SB_SMALL_ZZSSBBTDAL dal = new UC_SB_SMALL_ZZSSBBTDAL();

        public int InsertUC_SB_SMALL_ZZSSBBT(UC_SB_SMALL_ZZSSBBTEntity entity)
        {
            return dal.InsertUC_SB_SMALL_ZZSSBBT(entity);
        }

        public UC_SB_SMALL_ZZSSBBTEntity QueryUC_SB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {
            return dal.QueryUC_SB_SMALL_ZZSSBBTByGUID(queryGUID);
        }

        public int UpdateUC_SB_SMALL_ZZSSBBT(UC_SB_SMALL_ZZSSBBTEntity entity)
        {
            return dal.UpdateUC_SB_SMALL_ZZSSBBT(entity);
        }
    }
}
