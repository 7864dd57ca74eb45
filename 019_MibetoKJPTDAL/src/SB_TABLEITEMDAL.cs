/*
 * Reads and writes the SB_TABLEITEM table through BaseTableDAL, keyed by ZJ, with F_TBODY_ZJ
 * grouping items under a parent value. The constructor fixes the table name and key and registers
 * the column names in entityMap. Each public method forwards to one base helper. Items can be
 * screened, inserted, updated and deleted singly by ZJ, or fetched and deleted as a group by
 * F_TBODY_ZJ.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_TABLEITEM（报表表体项）表操作类
    /// </summary>
    public class SB_TABLEITEMDAL : BaseTableDAL<SB_TABLEITEMEntity>
    {
        /// <summary>
        /// These entries name each column the same on both sides. A new column needs an identical
        /// entry here before the base helpers can use it.
        /// </summary>
        public SB_TABLEITEMDAL()
            : base("SB_TABLEITEM", "ZJ")
        {
            entityMap.Add("BTLX", "BTLX");
            entityMap.Add("BTNR", "BTNR");
            entityMap.Add("F_TBODY_ZJ", "F_TBODY_ZJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("KJWZ", "KJWZ");
            entityMap.Add("LH", "LH");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_TABLEITEM中的记录
        /// </summary>
        public List<SB_TABLEITEMEntity> ScreenSB_TABLEITEM(SB_TABLEITEMEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_TABLEITEM中一条记录
        /// </summary>
        public int InsertSB_TABLEITEM(SB_TABLEITEMEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_TABLEITEM中一条记录
        /// </summary>
        public int UpdateSB_TABLEITEM(SB_TABLEITEMEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_TABLEITEM中一条记录
        /// </summary>
        public int DeleteSB_TABLEITEM(string deleteGUID)
        {
            // The match is on ZJ, so this targets one item, unlike the F_TBODY_ZJ delete below.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_TBODY_ZJ查询表SB_TABLEITEM中的记录，没有时返回null
        /// </summary>
        public List<SB_TABLEITEMEntity> QuerySB_TABLEITEMByF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            // QueryBy returns a list because many items can share one F_TBODY_ZJ.
            return QueryBy("F_TBODY_ZJ", F_TBODY_ZJ);
        }

        /// <summary>
        /// 根据F_TBODY_ZJ删除表SB_TABLEITEM中的记录
        /// </summary>
        public int DeleteSB_TABLEITEMByF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            // Every item whose F_TBODY_ZJ equals the argument is targeted, so one call can clear a
            // whole group.
            return DeleteRows("F_TBODY_ZJ", F_TBODY_ZJ);
        }
    }
}
