/*
 * Data access for the SB_CWBB_GY_BT table. Unlike the SB_CWBB_GY_nL classes, it gives BaseTableDAL
 * "CZWDBH" as its key instead of "ZJ", and it maps no ZJ column. The constructor registers ten
 * name pairs, and each public method forwards one call to a base helper. Because CZWDBH is the key
 * here, the by-key lookup and delete work on the same column that the nL classes use for their
 * separate CZWDBH delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_CWBB_GY_BT表操作类
    /// </summary>
    public class SB_CWBB_GY_BTDAL : BaseTableDAL<SB_CWBB_GY_BTEntity>
    {
        /// <summary>
        /// "CZWDBH" is the key given to the base, so every KeyColumn call in this class uses that
        /// column.
        /// </summary>
        public SB_CWBB_GY_BTDAL()
            : base("SB_CWBB_GY_BT", "CZWDBH")
        {
            // Ten pairs, each mapping a name to itself and added alphabetically. There is no ZJ
            // entry, which matches the key choice above.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSJSRQ", "SSJSRQ");
            entityMap.Add("SSKSRQ", "SSKSRQ");
            entityMap.Add("TBRQ", "TBRQ");
            entityMap.Add("TBZT", "TBZT");
        }

        /// <summary>
        /// 根据GUID查询表SB_CWBB_GY_BT中一条记录
        /// </summary>
        public SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(string queryGUID)
        {
            // queryGUID is matched against KeyColumn, which here is CZWDBH, not ZJ.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_CWBB_GY_BT中所有记录
        /// </summary>
        public List<SB_CWBB_GY_BTEntity> QuerySB_CWBB_GY_BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_CWBB_GY_BT中的记录
        /// </summary>
        public List<SB_CWBB_GY_BTEntity> ScreenSB_CWBB_GY_BT(SB_CWBB_GY_BTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_CWBB_GY_BT中一条记录
        /// </summary>
        public int InsertSB_CWBB_GY_BT(SB_CWBB_GY_BTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_CWBB_GY_BT中一条记录
        /// </summary>
        public int UpdateSB_CWBB_GY_BT(SB_CWBB_GY_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_CWBB_GY_BT中一条记录
        /// </summary>
        public int DeleteSB_CWBB_GY_BT(string deleteGUID)
        {
            // This is the only delete in the class. Since KeyColumn is CZWDBH, no separate CZWDBH
            // delete is defined.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
