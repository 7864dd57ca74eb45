/*
 * Maps the SB_YBNSR_ZZS_NCPFB1 table onto its entity through BaseTableDAL, with ZJ as the key. It
 * offers a lookup by key, a read of all rows, screening by example, insert, update and delete by
 * key, each as a single forwarding call. Deletion goes through the key only, although CZWDBH is
 * mapped as a column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）表操作类
    /// </summary>
    public class SB_YBNSR_ZZS_NCPFB1DAL : BaseTableDAL<SB_YBNSR_ZZS_NCPFB1Entity>
    {
        /// <summary>
        /// ZJ becomes the key column in the base class.
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB1DAL()
            : base("SB_YBNSR_ZZS_NCPFB1", "ZJ")
        {
            // Ten identical pairs. XM1 and XM2 are separate columns and not a split of any other
            // field.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("XH", "XH");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZS_NCPFB1中一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB1Entity QuerySB_YBNSR_ZZS_NCPFB1ByGUID(string queryGUID)
        {
            // Single-row lookup on the inherited KeyColumn. What comes back when nothing matches
            // depends on QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZS_NCPFB1中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB1Entity> QuerySB_YBNSR_ZZS_NCPFB1All()
        {
            // Reads every row without a filter.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZS_NCPFB1中的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB1Entity> ScreenSB_YBNSR_ZZS_NCPFB1(SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            // Query by example: ScreenRows receives the entity as the filter.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZS_NCPFB1中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB1(SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZS_NCPFB1中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB1(SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZS_NCPFB1中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB1(string deleteGUID)
        {
            // The only delete in this class, matching on the inherited KeyColumn, so rows are
            // removed one key at a time.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
