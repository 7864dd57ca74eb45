/*
 * Links the SB_SDSNBA105080 table to SB_SDSNBA105080Entity through BaseTableDAL. The constructor
 * hands the base the table name and ZJ, then fills entityMap with twenty names that map to
 * themselves. Lookups, listings, filters, inserts, updates and deletes all pass through to
 * inherited helpers without added logic.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA105080表操作类
    /// </summary>
    public class SB_SDSNBA105080DAL : BaseTableDAL<SB_SDSNBA105080Entity>
    {
        /// <summary>
        /// Twenty names are registered, including NSTZ next to NSTZJE, and TZYY; each is added once
        /// and in alphabetical order.
        /// </summary>
        public SB_SDSNBA105080DAL()
            : base("SB_SDSNBA105080", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The last delete method uses the same CZWDBH string as a literal, so the two need to
            // change together.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZ", "NSTZ");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SSJEBNJSSJE", "SSJEBNJSSJE");
            entityMap.Add("SSJEBNZJTXE", "SSJEBNZJTXE");
            entityMap.Add("SSJEGDZCJSSJE", "SSJEGDZCJSSJE");
            entityMap.Add("SSJELJZJTXE", "SSJELJZJTXE");
            entityMap.Add("SSJEZCJSJC", "SSJEZCJSJC");
            entityMap.Add("TZYY", "TZYY");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJEBNSJTXE", "ZZJEBNSJTXE");
            entityMap.Add("ZZJELJSJTXE", "ZZJELJSJTXE");
            entityMap.Add("ZZJEZCZZJE", "ZZJEZCZZJE");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA105080中一条记录
        /// </summary>
        public SB_SDSNBA105080Entity QuerySB_SDSNBA105080ByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA105080中所有记录
        /// </summary>
        public List<SB_SDSNBA105080Entity> QuerySB_SDSNBA105080All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA105080中的记录
        /// </summary>
        public List<SB_SDSNBA105080Entity> ScreenSB_SDSNBA105080(SB_SDSNBA105080Entity entity)
        {
            // The filtering rules belong to ScreenRows; this wrapper only passes the entity along
            // and returns the list.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA105080中一条记录
        /// </summary>
        public int InsertSB_SDSNBA105080(SB_SDSNBA105080Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA105080中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA105080(SB_SDSNBA105080Entity entity)
        {
            // No key is given alongside the entity, so UpdateRow must find the target row from the
            // entity or its own state.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA105080中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA105080(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA105080中的记录
        /// </summary>
        public int DeleteSB_SDSNBA105080ByCZWDBH(string CZWDBH)
        {
            // Deletes on CZWDBH rather than the key, so one call may affect more than one row.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
