/*
 * Gives typed access to the SB_CWBB_GY_1L report detail table, the single-column case, whose rows
 * hold one value column, L1, with ZJ, CZWDBH, CZWDXH, MBMC and F_GNZJ. Each method forwards to a
 * BaseTableDAL helper the constructor configures with the table name and ZJ. Lookups and deletes
 * by GUID go through KeyColumn, and the CZWDBH delete clears every row of one CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_CWBB_GY_1L表操作类
    /// </summary>
    public class SB_CWBB_GY_1LDAL : BaseTableDAL<SB_CWBB_GY_1LEntity>
    {
        /// <summary>
        /// Six pairs with identical names on both sides: the five shared fields plus L1 as the only
        /// value column.
        /// </summary>
        public SB_CWBB_GY_1LDAL()
            : base("SB_CWBB_GY_1L", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
        }

        /// <summary>
        /// 根据GUID查询表SB_CWBB_GY_1L中一条记录
        /// </summary>
        public SB_CWBB_GY_1LEntity QuerySB_CWBB_GY_1LByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_CWBB_GY_1L中所有记录
        /// </summary>
        public List<SB_CWBB_GY_1LEntity> QuerySB_CWBB_GY_1LAll()
        {
            // Takes no condition, so rows from all CZWDBH and MBMC values come back in one list.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_CWBB_GY_1L中的记录
        /// </summary>
        public List<SB_CWBB_GY_1LEntity> ScreenSB_CWBB_GY_1L(SB_CWBB_GY_1LEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_CWBB_GY_1L中一条记录
        /// </summary>
        public int InsertSB_CWBB_GY_1L(SB_CWBB_GY_1LEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_CWBB_GY_1L中一条记录
        /// </summary>
        public int UpdateSB_CWBB_GY_1L(SB_CWBB_GY_1LEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_CWBB_GY_1L中一条记录
        /// </summary>
        public int DeleteSB_CWBB_GY_1L(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_CWBB_GY_1L中的记录
        /// </summary>
        public int DeleteSB_CWBB_GY_1LByCZWDBH(string CZWDBH)
        {
            // CZWDBH is passed literally, not through KeyColumn, with no MBMC filter, so every
            // form under that CZWDBH is removed. SB_CWBB_GYDAL.DeleteByCZWDBHAndMBMC with columns
            // = 1 targets a single form in this same table.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
