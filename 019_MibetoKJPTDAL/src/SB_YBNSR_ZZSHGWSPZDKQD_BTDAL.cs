/*
 * Gives key-only access to table SB_YBNSR_ZZSHGWSPZDKQD_BT through BaseTableDAL. A row can be
 * read, inserted, updated or deleted, but not screened, listed or removed by CZWDBH. "ZJ" is the
 * key column, and ten identically named pairs form the map.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSHGWSPZDKQD_BT表操作类
    /// </summary>
    public class SB_YBNSR_ZZSHGWSPZDKQD_BTDAL : BaseTableDAL<SB_YBNSR_ZZSHGWSPZDKQD_BTEntity>
    {
        /// <summary>
        /// The ten map entries are alphabetical, with ZJ last.
        /// </summary>
        public SB_YBNSR_ZZSHGWSPZDKQD_BTDAL()
            : base("SB_YBNSR_ZZSHGWSPZDKQD_BT", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSJSRQ", "SSJSRQ");
            entityMap.Add("SSKSRQ", "SSKSRQ");
            entityMap.Add("TBRQ", "TBRQ");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZSHGWSPZDKQD_BT中一条记录
        /// </summary>
        public SB_YBNSR_ZZSHGWSPZDKQD_BTEntity QuerySB_YBNSR_ZZSHGWSPZDKQD_BTByGUID(string queryGUID)
        {
            // Returns the first row QueryFirstBy finds where the base KeyColumn equals the GUID.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSHGWSPZDKQD_BT中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSHGWSPZDKQD_BT(SB_YBNSR_ZZSHGWSPZDKQD_BTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSHGWSPZDKQD_BT中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSHGWSPZDKQD_BT(SB_YBNSR_ZZSHGWSPZDKQD_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSHGWSPZDKQD_BT中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHGWSPZDKQD_BT(string deleteGUID)
        {
            // Deletes by key column only; this class offers no delete across a whole CZWDBH.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
