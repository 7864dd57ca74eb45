/*
 * Gives typed access to the SB_SDSNBA109010MX table. The constructor passes the table name and ZJ
 * to BaseTableDAL and fills entityMap with sixteen same-named pairs. Every public method is a
 * single call into the base, and its result is returned as is. GUID operations share KeyColumn,
 * while the extra delete names CZWDBH directly.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA109010MX表操作类
    /// </summary>
    public class SB_SDSNBA109010MXDAL : BaseTableDAL<SB_SDSNBA109010MXEntity>
    {
        public SB_SDSNBA109010MXDAL()
            : base("SB_SDSNBA109010MX", "ZJ")
        {
            // Sixteen pairs. Besides the common columns this table adds FPBL, FPSDSE, FZJGMC,
            // FZJGNSRSBH, YYSR, ZCZE and ZGXC.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FPBL", "FPBL");
            entityMap.Add("FPSDSE", "FPSDSE");
            entityMap.Add("FZJGMC", "FZJGMC");
            entityMap.Add("FZJGNSRSBH", "FZJGNSRSBH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("XM", "XM");
            entityMap.Add("YYSR", "YYSR");
            entityMap.Add("ZCZE", "ZCZE");
            entityMap.Add("ZGXC", "ZGXC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA109010MX中一条记录
        /// </summary>
        public SB_SDSNBA109010MXEntity QuerySB_SDSNBA109010MXByGUID(string queryGUID)
        {
            // Looks up by KeyColumn, the same member the GUID delete uses.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA109010MX中所有记录
        /// </summary>
        public List<SB_SDSNBA109010MXEntity> QuerySB_SDSNBA109010MXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA109010MX中的记录
        /// </summary>
        public List<SB_SDSNBA109010MXEntity> ScreenSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            // ScreenRows receives the whole entity. This method adds no conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA109010MX中一条记录
        /// </summary>
        public int InsertSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA109010MX中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            // UpdateRow gets the entity unchanged, and its int result is handed back directly.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA109010MX中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA109010MX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA109010MX中的记录
        /// </summary>
        public int DeleteSB_SDSNBA109010MXByCZWDBH(string CZWDBH)
        {
            // The literal CZWDBH must stay in step with the CZWDBH map entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
