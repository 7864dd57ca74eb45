/*
 * Gives SB_SDSNBA105020Entity read, filter, insert, update and delete access to the
 * SB_SDSNBA105020 table by wrapping BaseTableDAL helpers. The constructor fixes the table, the key
 * name and the fifteen-entry entityMap, and every method afterwards just forwards its argument to
 * the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105020表操作类
    /// </summary>
    public class SB_SDSNBA105020DAL : BaseTableDAL<SB_SDSNBA105020Entity>
    {
        /// <summary>
        /// Base construction with the table name and ZJ happens before any entityMap.Add, so the
        /// names below are registered against an already-initialized base.
        /// </summary>
        public SB_SDSNBA105020DAL()
            : base("SB_SDSNBA105020", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("HTJE", "HTJE");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SSJEBN", "SSJEBN");
            entityMap.Add("SSJELJ", "SSJELJ");
            entityMap.Add("XM", "XM");
            // ZJ, the name given to the base as key, also sits in the map alongside the data
            // columns.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJEBN", "ZZJEBN");
            entityMap.Add("ZZJELJ", "ZZJELJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105020中一条记录
        /// </summary>
        public SB_SDSNBA105020Entity QuerySB_SDSNBA105020ByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105020中所有记录
        /// </summary>
        public List<SB_SDSNBA105020Entity> QuerySB_SDSNBA105020All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105020中的记录
        /// </summary>
        public List<SB_SDSNBA105020Entity> ScreenSB_SDSNBA105020(SB_SDSNBA105020Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105020中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105020(SB_SDSNBA105020Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105020中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105020(SB_SDSNBA105020Entity entity)
        {
            // No separate key argument is taken, so whatever UpdateRow uses to pick the row has to
            // come from the entity or the base.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105020中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105020(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105020中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105020ByCZWDBH(string CZWDBH)
        {
            // Removes rows by the literal CZWDBH column, which matches the map entry; the int
            // comes straight back from DeleteRows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
