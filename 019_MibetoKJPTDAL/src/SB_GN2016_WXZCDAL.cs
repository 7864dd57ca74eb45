/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_WXZC table, keyed on ZJ. The constructor maps
 * fifteen names into the inherited entityMap, and every public method forwards to one base routine
 * without extra logic. The GUID query and delete use KeyColumn, and the ALL delete uses CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_WXZC表操作类
    /// </summary>
    public class SB_GN2016_WXZCDAL : BaseTableDAL<SB_GN2016_WXZCEntity>
    {
        /// <summary>
        /// Calls the base with the table name and ZJ, then registers fields.
        /// </summary>
        public SB_GN2016_WXZCDAL()
            : base("SB_GN2016_WXZC", "ZJ")
        {
            // Each name maps to itself, and this list is the same fifteen used by GLLW, JYZCJY,
            // WXZCSY and YXZC.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLJYLX", "GLJYLX");
            entityMap.Add("GLJYNR", "GLJYNR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYBL", "JYBL");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_WXZC中一条记录
        /// </summary>
        public SB_GN2016_WXZCEntity QuerySB_GN2016_WXZCByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_WXZC中所有记录
        /// </summary>
        public List<SB_GN2016_WXZCEntity> QuerySB_GN2016_WXZCAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_WXZC中的记录
        /// </summary>
        public List<SB_GN2016_WXZCEntity> ScreenSB_GN2016_WXZC(SB_GN2016_WXZCEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_WXZC中一条记录
        /// </summary>
        public int InsertSB_GN2016_WXZC(SB_GN2016_WXZCEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_WXZC中一条记录
        /// </summary>
        public int UpdateSB_GN2016_WXZC(SB_GN2016_WXZCEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_WXZC中一条记录
        /// </summary>
        public int DeleteSB_GN2016_WXZC(string deleteGUID)
        {
            // Deletes the row or rows whose KeyColumn equals deleteGUID and returns the base
            // result.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_WXZC中的记录
        /// </summary>
        public int DeleteSB_GN2016_WXZCALL(string CZWDBH)
        {
            // Uses CZWDBH instead of the key, so the delete covers every row with that value.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
