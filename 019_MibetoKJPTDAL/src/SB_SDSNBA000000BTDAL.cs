/*
 * Gives typed access to the SB_SDSNBA000000BT table, keyed on ZJ, by deriving from BaseTableDAL.
 * The constructor registers the table's 26 column pairs in entityMap. Each public method hands its
 * argument to one base helper and returns that helper's result as is. Reads go by key, over the
 * whole table, or by screening with an entity. Writes are insert, update and delete by key; unlike
 * several sibling tables, this one has no delete by CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA000000BT表操作类
    /// </summary>
    public class SB_SDSNBA000000BTDAL : BaseTableDAL<SB_SDSNBA000000BTEntity>
    {
        public SB_SDSNBA000000BTDAL()
            : base("SB_SDSNBA000000BT", "ZJ")
        {
            // In each pair both strings are identical, and the numeric endings on names such as
            // CYRS104 belong to the name. A changed column name therefore means editing its string
            // on both sides.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CHCBJSFF207", "CHCBJSFF207");
            entityMap.Add("CSGJFXZHJZHY107", "CSGJFXZHJZHY107");
            entityMap.Add("CYRS104", "CYRS104");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDZCZJFF206", "GDZCZJFF206");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HZNSQY101", "HZNSQY101");
            entityMap.Add("HZSSHSFF208", "HZSSHSFF208");
            entityMap.Add("JWGLJY108", "JWGLJY108");
            entityMap.Add("JWZZKGJMQY106", "JWZZKGJMQY106");
            entityMap.Add("JZBWB204", "JZBWB204");
            entityMap.Add("KJDACFD202", "KJDACFD202");
            entityMap.Add("KJHSRJ203", "KJHSRJ203");
            entityMap.Add("KJZCHGJSFSSBH205", "KJZCHGJSFSSBH205");
            entityMap.Add("SBLX", "SBLX");
            entityMap.Add("SDSKJHSFF209", "SDSKJHSFF209");
            entityMap.Add("SSGS109", "SSGS109");
            entityMap.Add("SSHYMXDM103", "SSHYMXDM103");
            entityMap.Add("SYDKJZZHKJZD201", "SYDKJZZHKJZD201");
            entityMap.Add("ZCZB102", "ZCZB102");
            entityMap.Add("ZCZE105", "ZCZE105");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA000000BT中一条记录
        /// </summary>
        public SB_SDSNBA000000BTEntity QuerySB_SDSNBA000000BTByGUID(string queryGUID)
        {
            // Returns one entity: the first that QueryFirstBy yields for the value in the
            // KeyColumn column.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA000000BT中所有记录
        /// </summary>
        public List<SB_SDSNBA000000BTEntity> QuerySB_SDSNBA000000BTAll()
        {
            // Reads the table with no condition, so the list holds as many entities as the table
            // has rows.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA000000BT中的记录
        /// </summary>
        public List<SB_SDSNBA000000BTEntity> ScreenSB_SDSNBA000000BT(SB_SDSNBA000000BTEntity entity)
        {
            // The entity is passed through unchanged; ScreenRows decides which of its values act
            // as filters.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA000000BT中一条记录
        /// </summary>
        public int InsertSB_SDSNBA000000BT(SB_SDSNBA000000BTEntity entity)
        {
            // Returns the int from InsertRow unchanged.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA000000BT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA000000BT(SB_SDSNBA000000BTEntity entity)
        {
            // Returns the int from UpdateRow unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA000000BT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA000000BT(string deleteGUID)
        {
            // Matches on KeyColumn, the only delete this class offers.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
