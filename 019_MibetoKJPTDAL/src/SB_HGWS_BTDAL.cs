/*
 * Binds the SB_HGWS_BT table to SB_HGWS_BTEntity through BaseTableDAL, with "ZJ" as the key column
 * and ten same-named column pairs in entityMap. Each public method hands its argument to one
 * inherited method (key lookup, full list, screening, insert, update or key delete) and returns
 * that result unchanged. The map filled in the constructor is shared by all of those inherited
 * calls.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_HGWS_BT表操作类
    /// </summary>
    public class SB_HGWS_BTDAL : BaseTableDAL<SB_HGWS_BTEntity>
    {
        /// <summary>
        /// Table name and key column are passed as literals to the base constructor, which runs
        /// before the map entries are added.
        /// </summary>
        public SB_HGWS_BTDAL()
            : base("SB_HGWS_BT", "ZJ")
        {
            // CZWDBH is mapped here as a plain column; every method in this class filters on
            // KeyColumn, never on CZWDBH.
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
        /// 根据GUID查询表SB_HGWS_BT中一条记录
        /// </summary>
        public SB_HGWS_BTEntity QuerySB_HGWS_BTByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn, the same column that DeleteSB_HGWS_BT uses.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_HGWS_BT中所有记录
        /// </summary>
        public List<SB_HGWS_BTEntity> QuerySB_HGWS_BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_HGWS_BT中的记录
        /// </summary>
        public List<SB_HGWS_BTEntity> ScreenSB_HGWS_BT(SB_HGWS_BTEntity entity)
        {
            // Passes the sample entity to ScreenRows and returns its list unchanged.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_HGWS_BT中一条记录
        /// </summary>
        public int InsertSB_HGWS_BT(SB_HGWS_BTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_HGWS_BT中一条记录
        /// </summary>
        public int UpdateSB_HGWS_BT(SB_HGWS_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_HGWS_BT中一条记录
        /// </summary>
        public int DeleteSB_HGWS_BT(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
