/*
 * Reads and writes the SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 table through BaseTableDAL, keyed by ZJ, with
 * CZWDBH tying rows to a SB_SMALL_ZZSSBBT record. The constructor sets the table name and key and
 * registers the column names in entityMap. Every public method passes straight through to one base
 * helper. The column list is close to the MSXMMX1 table's, but this table registers XM in place of
 * MSXZDM and MSXZMC.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBJMSBMXB_MSXMMX2表操作类
    /// </summary>
    public class SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL : BaseTableDAL<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>
    {
        /// <summary>
        /// Each entry uses the same name on both sides, so entity members and columns must share
        /// spelling. Any column that is missing from this list is not known to the base helpers.
        /// </summary>
        public SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL()
            : base("SB_SMALL_ZZSSBJMSBMXB_MSXMMX2", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("KCHMSXSE", "KCHMSXSE");
            entityMap.Add("LC", "LC");
            entityMap.Add("MSE", "MSE");
            entityMap.Add("MZXSE", "MZXSE");
            entityMap.Add("SJKCJE", "SJKCJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSSBJMSBMXB_MSXMMX2中一条记录
        /// </summary>
        public SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(string queryGUID)
        {
            // queryGUID is compared with ZJ, this table's own key column, and not with CZWDBH.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSSBJMSBMXB_MSXMMX2中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSSBJMSBMXB_MSXMMX2中的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSSBJMSBMXB_MSXMMX2中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSSBJMSBMXB_MSXMMX2中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSSBJMSBMXB_MSXMMX2中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(string deleteGUID)
        {
            // This matches a single ZJ, so it targets one row. Grouped removal goes through the
            // method below.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZZSSBJMSBMXB_MSXMMX2中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByCZWDBH(string CZWDBH)
        {
            // The column name is fixed as "CZWDBH" rather than KeyColumn, so all rows sharing that
            // value are targets, which can be more than one.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
