/*
 * Wraps table SB_MBB with key name "ZJ" and forty-one name pairs. These are F_BBMB_ZJ, ID, ZJ and
 * the columns L1 to L38. The class has no read by key and no read-all. Its reads go through
 * screening or through the literal column "F_BBMB_ZJ", which also drives a bulk delete. Each
 * method forwards one base call.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_MBB（报表模板行）表操作类
    /// </summary>
    public class SB_MBBDAL : BaseTableDAL<SB_MBBEntity>
    {
        /// <summary>
        /// "ZJ" is the key name given to the base, even though this class never reads a row by it.
        /// </summary>
        public SB_MBBDAL()
            : base("SB_MBB", "ZJ")
        {
            entityMap.Add("F_BBMB_ZJ", "F_BBMB_ZJ");
            entityMap.Add("ID", "ID");
            // The L pairs are listed in text order (L1, L10 to L19, L2 and so on), so check the
            // full run for gaps when adding a column.
            entityMap.Add("L1", "L1");
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L12", "L12");
            entityMap.Add("L13", "L13");
            entityMap.Add("L14", "L14");
            entityMap.Add("L15", "L15");
            entityMap.Add("L16", "L16");
            entityMap.Add("L17", "L17");
            entityMap.Add("L18", "L18");
            entityMap.Add("L19", "L19");
            entityMap.Add("L2", "L2");
            entityMap.Add("L20", "L20");
            entityMap.Add("L21", "L21");
            entityMap.Add("L22", "L22");
            entityMap.Add("L23", "L23");
            entityMap.Add("L24", "L24");
            entityMap.Add("L25", "L25");
            entityMap.Add("L26", "L26");
            entityMap.Add("L27", "L27");
            entityMap.Add("L28", "L28");
            entityMap.Add("L29", "L29");
            entityMap.Add("L3", "L3");
            entityMap.Add("L30", "L30");
            entityMap.Add("L31", "L31");
            entityMap.Add("L32", "L32");
            entityMap.Add("L33", "L33");
            entityMap.Add("L34", "L34");
            entityMap.Add("L35", "L35");
            entityMap.Add("L36", "L36");
            entityMap.Add("L37", "L37");
            entityMap.Add("L38", "L38");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            // The key pair closes the list. It is needed in entityMap along with the data columns.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_MBB中的记录
        /// </summary>
        public List<SB_MBBEntity> ScreenSB_MBB(SB_MBBEntity entity)
        {
            // Screening is the only general read here; its filters are set by ScreenRows from the
            // entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_MBB中一条记录
        /// </summary>
        public int InsertSB_MBB(SB_MBBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_MBB中一条记录
        /// </summary>
        public int UpdateSB_MBB(SB_MBBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_MBB中一条记录
        /// </summary>
        public int DeleteSB_MBB(string deleteGUID)
        {
            // Deletes one row by KeyColumn, while the method below can remove many by F_BBMB_ZJ.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ查询表SB_MBB中的记录，没有时返回null
        /// </summary>
        public List<SB_MBBEntity> QuerySB_MBBByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // Gets every row sharing one F_BBMB_ZJ value through QueryBy; the literal must match
            // the pair registered above.
            return QueryBy("F_BBMB_ZJ", F_BBMB_ZJ);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ删除表SB_MBB中的记录
        /// </summary>
        public int DeleteSB_MBBByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // Same literal column as the query above, so it affects the same set of rows that
            // query returns.
            return DeleteRows("F_BBMB_ZJ", F_BBMB_ZJ);
        }
    }
}
