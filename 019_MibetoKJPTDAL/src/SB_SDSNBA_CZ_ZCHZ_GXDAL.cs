/*
 * Wraps BaseTableDAL so callers can read and write table SB_SDSNBA_CZ_ZCHZ_GX as
 * SB_SDSNBA_CZ_ZCHZ_GXEntity objects. Construction registers the table, its "ZJ" key name and ten
 * name pairs in the inherited entityMap. After that, each public method is a single pass-through
 * to a base routine, so lookups, filtering and writes all rely on that registration.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZCHZ_GX表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZCHZ_GXDAL : BaseTableDAL<SB_SDSNBA_CZ_ZCHZ_GXEntity>
    {
        /// <summary>
        /// Every one of the ten pairs below repeats one string on both sides, and "ZJ" appears both
        /// as the base key argument and as a mapped name.
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_GXDAL()
            : base("SB_SDSNBA_CZ_ZCHZ_GX", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HCCGBL", "HCCGBL");
            entityMap.Add("HCCGSJ", "HCCGSJ");
            entityMap.Add("HRCGBL", "HRCGBL");
            entityMap.Add("HRCGSJ", "HRCGSJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZCHZ_GX中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_GXEntity QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID(string queryGUID)
        {
            // Finds the first row whose KeyColumn value equals queryGUID. No check on the argument
            // happens here.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZCHZ_GX中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_GXEntity> QuerySB_SDSNBA_CZ_ZCHZ_GXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZCHZ_GX中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCHZ_GXEntity> ScreenSB_SDSNBA_CZ_ZCHZ_GX(SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            // Returns the list built by ScreenRows from the sample entity. This class adds no
            // ordering or paging.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZCHZ_GX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_GX(SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZCHZ_GX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_GX(SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZCHZ_GX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_GX(string deleteGUID)
        {
            // Deletes by KeyColumn and passes through the base's int unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
