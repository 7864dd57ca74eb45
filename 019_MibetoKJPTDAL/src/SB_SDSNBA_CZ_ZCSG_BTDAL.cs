/*
 * Exposes table SB_SDSNBA_CZ_ZCSG_BT to callers as SB_SDSNBA_CZ_ZCSG_BTEntity objects through
 * BaseTableDAL. Building an instance registers the table, the "ZJ" key name and 23 name pairs.
 * This is the longest map among these ZCSG classes, and it includes F_CLBG_ZJ, which the MX, SR,
 * XM and ZR classes also map. Every public method is a one-line call to a base routine, so this
 * class holds no logic beyond the constructor's registration.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZCSG_BT表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZCSG_BTDAL : BaseTableDAL<SB_SDSNBA_CZ_ZCSG_BTEntity>
    {
        /// <summary>
        /// Each of the 23 entries below gives one string as both key and value. F_CLBG_ZJ is
        /// registered here as an ordinary mapped name, separate from the "ZJ" passed to the base.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_BTDAL()
            : base("SB_SDSNBA_CZ_ZCSG_BT", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            // FGQZFE and GQZFE are distinct names with distinct entries, even though one contains
            // the other.
            entityMap.Add("FGQZFE", "FGQZFE");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GQZFE", "GQZFE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("SBQYMC", "SBQYMC");
            entityMap.Add("SFCZZCSG", "SFCZZCSG");
            entityMap.Add("YHSYNX", "YHSYNX");
            entityMap.Add("YHYZXNX", "YHYZXNX");
            entityMap.Add("ZCSGZFZE", "ZCSGZFZE");
            entityMap.Add("ZCSRFMC", "ZCSRFMC");
            entityMap.Add("ZCSRFSH", "ZCSRFSH");
            entityMap.Add("ZCSRFSWJG", "ZCSRFSWJG");
            entityMap.Add("ZCZB", "ZCZB");
            entityMap.Add("ZCZRFGYJZ", "ZCZRFGYJZ");
            entityMap.Add("ZCZRFMC", "ZCZRFMC");
            entityMap.Add("ZCZRFQBJZ", "ZCZRFQBJZ");
            entityMap.Add("ZCZRFSH", "ZCZRFSH");
            entityMap.Add("ZCZRFSWJG", "ZCZRFSWJG");
            entityMap.Add("ZFZB", "ZFZB");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZCSG_BT中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_BTEntity QuerySB_SDSNBA_CZ_ZCSG_BTByGUID(string queryGUID)
        {
            // Forwards queryGUID with KeyColumn. The base decides what a non-matching or null GUID
            // returns.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZCSG_BT中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_BTEntity> QuerySB_SDSNBA_CZ_ZCSG_BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZCSG_BT中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_BTEntity> ScreenSB_SDSNBA_CZ_ZCSG_BT(SB_SDSNBA_CZ_ZCSG_BTEntity entity)
        {
            // Filtering is done entirely by ScreenRows using the entity passed in.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZCSG_BT中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_BT(SB_SDSNBA_CZ_ZCSG_BTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZCSG_BT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_BT(SB_SDSNBA_CZ_ZCSG_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZCSG_BT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_BT(string deleteGUID)
        {
            // Removes rows matched on KeyColumn and returns the base's int as is.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
