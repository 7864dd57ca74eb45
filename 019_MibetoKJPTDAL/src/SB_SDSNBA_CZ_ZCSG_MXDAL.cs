/*
 * Maps table SB_SDSNBA_CZ_ZCSG_MX onto SB_SDSNBA_CZ_ZCSG_MXEntity through the generic
 * BaseTableDAL. The constructor names the table, gives "ZJ" as the key name and adds nine
 * same-name pairs, including F_CLBG_ZJ. The remaining methods each delegate directly to a single
 * base routine without validation, so their results and failure behaviour come from BaseTableDAL.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZCSG_MX表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZCSG_MXDAL : BaseTableDAL<SB_SDSNBA_CZ_ZCSG_MXEntity>
    {
        /// <summary>
        /// Hands the base its table name and "ZJ" first; the nine Add calls that follow then extend
        /// the inherited entityMap.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_MXDAL()
            : base("SB_SDSNBA_CZ_ZCSG_MX", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYJZ", "GYJZ");
            // GYJZ and JSJZ are registered as two separate names.
            entityMap.Add("JSJZ", "JSJZ");
            entityMap.Add("XMMC", "XMMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZCSG_MX中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_MXEntity QuerySB_SDSNBA_CZ_ZCSG_MXByGUID(string queryGUID)
        {
            // Lookup uses KeyColumn from the base, not a literal column name.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZCSG_MX中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_MXEntity> QuerySB_SDSNBA_CZ_ZCSG_MXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZCSG_MX中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_MXEntity> ScreenSB_SDSNBA_CZ_ZCSG_MX(SB_SDSNBA_CZ_ZCSG_MXEntity entity)
        {
            // Returns whatever list ScreenRows builds for the given entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZCSG_MX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_MX(SB_SDSNBA_CZ_ZCSG_MXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZCSG_MX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_MX(SB_SDSNBA_CZ_ZCSG_MXEntity entity)
        {
            // Passes the entity through to UpdateRow. Which row it touches is settled inside the
            // base.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZCSG_MX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_MX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
