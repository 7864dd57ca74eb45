/*
 * Wraps the inherited BaseTableDAL helpers for the SB_GDZCJSZJYJQKTJB_BT table, keyed on "ZJ". The
 * constructor fixes the table and key in the base and lists ten names in entityMap. Every public
 * method then hands its argument to exactly one base helper and returns that helper's result as
 * is, so nothing here keeps state or requires a call order.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GDZCJSZJYJQKTJB_BT表操作类
    /// </summary>
    public class SB_GDZCJSZJYJQKTJB_BTDAL : BaseTableDAL<SB_GDZCJSZJYJQKTJB_BTEntity>
    {
        /// <summary>
        /// The base receives the table name and key column before any map entry is added.
        /// </summary>
        public SB_GDZCJSZJYJQKTJB_BTDAL()
            : base("SB_GDZCJSZJYJQKTJB_BT", "ZJ")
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
            // "ZJ" is mapped like the other columns as well as being passed to the base as the key
            // column.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_GDZCJSZJYJQKTJB_BT中一条记录
        /// </summary>
        public SB_GDZCJSZJYJQKTJB_BTEntity QuerySB_GDZCJSZJYJQKTJB_BTByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn and yields one entity instead of a list.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GDZCJSZJYJQKTJB_BT中所有记录
        /// </summary>
        public List<SB_GDZCJSZJYJQKTJB_BTEntity> QuerySB_GDZCJSZJYJQKTJB_BTAll()
        {
            // Takes no filter, so the whole table is read through QueryAllRows.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GDZCJSZJYJQKTJB_BT中的记录
        /// </summary>
        public List<SB_GDZCJSZJYJQKTJB_BTEntity> ScreenSB_GDZCJSZJYJQKTJB_BT(SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            // Which fields of the entity act as conditions is left to ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GDZCJSZJYJQKTJB_BT中一条记录
        /// </summary>
        public int InsertSB_GDZCJSZJYJQKTJB_BT(SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GDZCJSZJYJQKTJB_BT中一条记录
        /// </summary>
        public int UpdateSB_GDZCJSZJYJQKTJB_BT(SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GDZCJSZJYJQKTJB_BT中一条记录
        /// </summary>
        public int DeleteSB_GDZCJSZJYJQKTJB_BT(string deleteGUID)
        {
            // The GUID is compared against KeyColumn; the count from DeleteRows is returned
            // unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
