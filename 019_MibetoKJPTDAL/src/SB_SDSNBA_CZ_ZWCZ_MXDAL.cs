/*
 * Maps table SB_SDSNBA_CZ_ZWCZ_MX onto SB_SDSNBA_CZ_ZWCZ_MXEntity through the generic
 * BaseTableDAL. The constructor gives the table name and key name "ZJ" and adds eleven same-name
 * pairs, including numbered names such as XMJE1 and XMMC3. Every public method is a one-line
 * delegation, so the only table-specific work in this class is that registration.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZWCZ_MX表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZWCZ_MXDAL : BaseTableDAL<SB_SDSNBA_CZ_ZWCZ_MXEntity>
    {
        /// <summary>
        /// Sends the base its table and key names first, then extends entityMap with eleven
        /// entries.
        /// </summary>
        public SB_SDSNBA_CZ_ZWCZ_MXDAL()
            : base("SB_SDSNBA_CZ_ZWCZ_MX", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            // XMJE1 and XMJE2, and XMMC1 to XMMC3, are separate names, each needing its own entry.
            entityMap.Add("XMJE1", "XMJE1");
            entityMap.Add("XMJE2", "XMJE2");
            entityMap.Add("XMMC1", "XMMC1");
            entityMap.Add("XMMC2", "XMMC2");
            entityMap.Add("XMMC3", "XMMC3");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZWCZ_MX中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZWCZ_MXEntity QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn; the base decides what a missing row returns.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZWCZ_MX中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> QuerySB_SDSNBA_CZ_ZWCZ_MXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZWCZ_MX中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> ScreenSB_SDSNBA_CZ_ZWCZ_MX(SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            // Returns ScreenRows' list for the sample entity without further processing.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZWCZ_MX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZWCZ_MX(SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZWCZ_MX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_MX(SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            // Passes the entity straight to UpdateRow and returns its int.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZWCZ_MX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_MX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
