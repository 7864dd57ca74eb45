/*
 * Connects the SB_GN2016_FJSM table to BaseTableDAL, keyed on "ZJ", with ten entries in entityMap.
 * Each public method forwards to a single inherited helper and hands its result back unchanged.
 * GUID calls use KeyColumn, and DeleteSB_GN2016_FJSMCZWDBH filters on the CZWDBH column instead.
 * No state of its own is kept.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_FJSM表操作类
    /// </summary>
    public class SB_GN2016_FJSMDAL : BaseTableDAL<SB_GN2016_FJSMEntity>
    {
        /// <summary>
        /// Table name and key go to the base before the map is filled.
        /// </summary>
        public SB_GN2016_FJSMDAL()
            : base("SB_GN2016_FJSM", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            // "CZWDBH" also serves as the literal filter column in DeleteSB_GN2016_FJSMCZWDBH, so
            // a rename must cover both.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FJSM", "FJSM");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("KGJTMC", "KGJTMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_FJSM中一条记录
        /// </summary>
        public SB_GN2016_FJSMEntity QuerySB_GN2016_FJSMByGUID(string queryGUID)
        {
            // Returns a single entity matched on the inherited KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_FJSM中所有记录
        /// </summary>
        public List<SB_GN2016_FJSMEntity> QuerySB_GN2016_FJSMAll()
        {
            // No filter is applied.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_FJSM中的记录
        /// </summary>
        public List<SB_GN2016_FJSMEntity> ScreenSB_GN2016_FJSM(SB_GN2016_FJSMEntity entity)
        {
            // ScreenRows decides which entity properties filter the rows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_FJSM中一条记录
        /// </summary>
        public int InsertSB_GN2016_FJSM(SB_GN2016_FJSMEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_FJSM中一条记录
        /// </summary>
        public int UpdateSB_GN2016_FJSM(SB_GN2016_FJSMEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_FJSM中一条记录
        /// </summary>
        public int DeleteSB_GN2016_FJSM(string deleteGUID)
        {
            // Key-based delete through KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_FJSM中的记录
        /// </summary>
        public int DeleteSB_GN2016_FJSMCZWDBH(string CZWDBH)
        {
            // Passes the literal "CZWDBH" instead of KeyColumn, so the condition is on that column
            // rather than the GUID.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
