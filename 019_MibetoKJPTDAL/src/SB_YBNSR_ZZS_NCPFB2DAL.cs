/*
 * Gives the SB_YBNSR_ZZS_NCPFB2 table typed access through BaseTableDAL, with ZJ as the key and
 * seventeen columns mapped under their own names. The public methods cover a lookup by key, a read
 * of all rows, screening by example, insert, update and delete by key. Each one forwards to a
 * single base call. There is no delete by CZWDBH, even though that column is mapped.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZS_NCPFB2（农产品核定扣除附表2）表操作类
    /// </summary>
    public class SB_YBNSR_ZZS_NCPFB2DAL : BaseTableDAL<SB_YBNSR_ZZS_NCPFB2Entity>
    {
        /// <summary>
        /// The table name and the ZJ key go to the base constructor first.
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB2DAL()
            : base("SB_YBNSR_ZZS_NCPFB2", "ZJ")
        {
            // Seventeen pairs with identical names. L1 to L9 are nine separate numbered columns,
            // each of which must be mapped individually; adding L10 would need its own entry here.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CPMC", "CPMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HYNCPMC", "HYNCPMC");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("LC", "LC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZS_NCPFB2中一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB2Entity QuerySB_YBNSR_ZZS_NCPFB2ByGUID(string queryGUID)
        {
            // Returns one entity matched on the inherited KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZS_NCPFB2中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB2Entity> QuerySB_YBNSR_ZZS_NCPFB2All()
        {
            // Unfiltered read of the whole table.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZS_NCPFB2中的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB2Entity> ScreenSB_YBNSR_ZZS_NCPFB2(SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            // ScreenRows uses the entity as the filter and returns a list.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZS_NCPFB2中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB2(SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZS_NCPFB2中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB2(SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZS_NCPFB2中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB2(string deleteGUID)
        {
            // Deletes through the inherited KeyColumn; this is the only removal path this class
            // exposes.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
