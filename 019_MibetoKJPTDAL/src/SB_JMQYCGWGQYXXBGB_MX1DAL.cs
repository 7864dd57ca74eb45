/*
 * Maps the SB_JMQYCGWGQYXXBGB_MX1 table onto its entity class through BaseTableDAL, with "ZJ" as
 * the key and twelve same-named column pairs, two of them with a _WW suffix. The public methods
 * are single-call wrappers around inherited lookup, listing, screening, insert, update and delete
 * methods. Deletes come in two forms: one by the key column and one by CZWDBH. Both forms go
 * through DeleteRows, and only the column name passed in differs.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JMQYCGWGQYXXBGB_MX1表操作类
    /// </summary>
    public class SB_JMQYCGWGQYXXBGB_MX1DAL : BaseTableDAL<SB_JMQYCGWGQYXXBGB_MX1Entity>
    {
        /// <summary>
        /// The second base argument sets the key column, "ZJ", which the key lookup and key delete
        /// reach through KeyColumn.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX1DAL()
            : base("SB_JMQYCGWGQYXXBGB_MX1", "ZJ")
        {
            // Each entry maps a name to itself; CGGDMC_WW and JZDHCLD_WW are separate entries from
            // CGGDMC and JZDHCLD and need their own lines.
            entityMap.Add("CGBL", "CGBL");
            entityMap.Add("CGGDMC", "CGGDMC");
            entityMap.Add("CGGDMC_WW", "CGGDMC_WW");
            entityMap.Add("CGLX", "CGLX");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JZDHCLD", "JZDHCLD");
            entityMap.Add("JZDHCLD_WW", "JZDHCLD_WW");
            entityMap.Add("QSRQ", "QSRQ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_JMQYCGWGQYXXBGB_MX1中一条记录
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX1Entity QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn and returns QueryFirstBy's result unchanged.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JMQYCGWGQYXXBGB_MX1中所有记录
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX1Entity> QuerySB_JMQYCGWGQYXXBGB_MX1All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JMQYCGWGQYXXBGB_MX1中的记录
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX1Entity> ScreenSB_JMQYCGWGQYXXBGB_MX1(SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JMQYCGWGQYXXBGB_MX1中一条记录
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_MX1(SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JMQYCGWGQYXXBGB_MX1中一条记录
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX1(SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JMQYCGWGQYXXBGB_MX1中一条记录
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX1(string deleteGUID)
        {
            // Same DeleteRows call as the CZWDBH delete below, but keyed on KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JMQYCGWGQYXXBGB_MX1中的记录
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX1ByCZWDBH(string CZWDBH)
        {
            // Passes the literal "CZWDBH" instead of KeyColumn, so the filter is on that column;
            // renaming it means editing this string and its map entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
