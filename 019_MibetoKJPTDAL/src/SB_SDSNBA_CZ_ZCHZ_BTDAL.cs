/*
 * Gives callers typed create, read, update and delete access to table SB_SDSNBA_CZ_ZCHZ_BT by
 * specialising the generic BaseTableDAL for SB_SDSNBA_CZ_ZCHZ_BTEntity. The constructor names the
 * table and key column for the base and fills the inherited entityMap. Each public method then
 * forwards to exactly one base routine, adding no checks, conversions or state of its own, so
 * behaviour on a missing row, a null argument or a failed statement is whatever the base routine
 * does.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZCHZ_BT表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZCHZ_BTDAL : BaseTableDAL<SB_SDSNBA_CZ_ZCHZ_BTEntity>
    {
        /// <summary>
        /// Passes the table name and "ZJ" to the base. The 22 entityMap.Add calls below each give
        /// the same string as both arguments, so every mapped name reads identically on both sides.
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_BTDAL()
            : base("SB_SDSNBA_CZ_ZCHZ_BT", "ZJ")
        {
            // Entries run alphabetically. Numbered variants such as CWFZR2, DWDZ2 and ZGSWJGBM2
            // are separate names, each with its own entry.
            entityMap.Add("CWFZR", "CWFZR");
            entityMap.Add("CWFZR2", "CWFZR2");
            entityMap.Add("CZJYLX", "CZJYLX");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DSFLX", "DSFLX");
            entityMap.Add("DWDZ", "DWDZ");
            entityMap.Add("DWDZ2", "DWDZ2");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("KGQSSJ", "KGQSSJ");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("MGSLX", "MGSLX");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("ZGSWJG", "ZGSWJG");
            entityMap.Add("ZGSWJG2", "ZGSWJG2");
            entityMap.Add("ZGSWJGBM", "ZGSWJGBM");
            entityMap.Add("ZGSWJGBM2", "ZGSWJGBM2");
            entityMap.Add("ZGSWJGSLYJ", "ZGSWJGSLYJ");
            entityMap.Add("ZHWCR", "ZHWCR");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZCHZ_BT中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_BTEntity QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(string queryGUID)
        {
            // KeyColumn is inherited. The only key name this class supplies is the "ZJ" handed to
            // the base constructor.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZCHZ_BT中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> QuerySB_SDSNBA_CZ_ZCHZ_BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZCHZ_BT中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenSB_SDSNBA_CZ_ZCHZ_BT(SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            // The entity argument is the filter. Which of its fields turn into conditions is
            // decided inside ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZCHZ_BT中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_BT(SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZCHZ_BT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_BT(SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZCHZ_BT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_BT(string deleteGUID)
        {
            // Matches on KeyColumn. The int result is the base call's value, returned unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
