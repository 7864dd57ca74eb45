/*
 * Wraps table SB_YBNSR_ZZS_NCPFB4 in the same way as the other table classes. The constructor
 * names the table and the key ZJ for BaseTableDAL and registers fifteen identical name pairs in
 * entityMap. Each public method is a one-line forward to an inherited helper (QueryFirstBy,
 * QueryAllRows, ScreenRows, InsertRow, UpdateRow or DeleteRows), and no result is altered on the
 * way back.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）表操作类
    /// </summary>
    public class SB_YBNSR_ZZS_NCPFB4DAL : BaseTableDAL<SB_YBNSR_ZZS_NCPFB4Entity>
    {
        public SB_YBNSR_ZZS_NCPFB4DAL()
            : base("SB_YBNSR_ZZS_NCPFB4", "ZJ")
        {
            // Fifteen pairs, each repeating one name: CPMC, CZWDBH, CZWDXH, L1 to L11 and the key
            // ZJ.
            entityMap.Add("CPMC", "CPMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("L1", "L1");
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZS_NCPFB4中一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB4Entity QuerySB_YBNSR_ZZS_NCPFB4ByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZS_NCPFB4中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB4Entity> QuerySB_YBNSR_ZZS_NCPFB4All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZS_NCPFB4中的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB4Entity> ScreenSB_YBNSR_ZZS_NCPFB4(SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            // The whole entity is passed on as the filter; which of its members take part is
            // decided inside ScreenRows, not here.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZS_NCPFB4中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB4(SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZS_NCPFB4中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB4(SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZS_NCPFB4中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB4(string deleteGUID)
        {
            // Uses the same KeyColumn as the lookup above and returns DeleteRows' int as is.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
