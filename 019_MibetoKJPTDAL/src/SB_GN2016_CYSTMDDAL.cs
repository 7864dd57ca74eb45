/*
 * Maps the SB_GN2016_CYSTMD table onto BaseTableDAL with "ZJ" as key and twenty-six names in
 * entityMap. Each public method is a single forwarding call to an inherited helper, and its result
 * is passed back unchanged. GUID lookups and deletes go through KeyColumn, whereas
 * DeleteSB_GN2016_CYSTMDALL filters by the CZWDBH column and so can remove rows without knowing
 * their keys. No state or call order is involved beyond construction.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_CYSTMD表操作类
    /// </summary>
    public class SB_GN2016_CYSTMDDAL : BaseTableDAL<SB_GN2016_CYSTMDEntity>
    {
        /// <summary>
        /// Table and key are given to the base before any map entry is added.
        /// </summary>
        public SB_GN2016_CYSTMDDAL()
            : base("SB_GN2016_CYSTMD", "ZJ")
        {
            // Entries map each name to an identically spelled one.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BX", "BX");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CG", "CG");
            entityMap.Add("CYGFHQTQYSY", "CYGFHQTQYSY");
            entityMap.Add("CYGLWXZC", "CYGLWXZC");
            // "CZWDBH" is also the literal column used by DeleteSB_GN2016_CYSTMDALL, so renaming
            // one without the other makes them disagree.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FYYQY", "FYYQY");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JRFW", "JRFW");
            entityMap.Add("JTNBRZ", "JTNBRZ");
            entityMap.Add("LWFW", "LWFW");
            entityMap.Add("QT", "QT");
            entityMap.Add("SCZZ", "SCZZ");
            entityMap.Add("STMC", "STMC");
            entityMap.Add("STZCDZ", "STZCDZ");
            entityMap.Add("XSSCYXFX", "XSSCYXFX");
            entityMap.Add("XZGLZFZC", "XZGLZFZC");
            entityMap.Add("YF", "YF");
            entityMap.Add("ZJ", "ZJ");
            // "SXH" follows "ZJ" in the list; entry order does not matter to this class's methods.
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_CYSTMD中一条记录
        /// </summary>
        public SB_GN2016_CYSTMDEntity QuerySB_GN2016_CYSTMDByGUID(string queryGUID)
        {
            // Returns one entity matched on KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_CYSTMD中所有记录
        /// </summary>
        public List<SB_GN2016_CYSTMDEntity> QuerySB_GN2016_CYSTMDAll()
        {
            // The table is read with no filter.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_CYSTMD中的记录
        /// </summary>
        public List<SB_GN2016_CYSTMDEntity> ScreenSB_GN2016_CYSTMD(SB_GN2016_CYSTMDEntity entity)
        {
            // ScreenRows chooses the entity properties used as conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_CYSTMD中一条记录
        /// </summary>
        public int InsertSB_GN2016_CYSTMD(SB_GN2016_CYSTMDEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_CYSTMD中一条记录
        /// </summary>
        public int UpdateSB_GN2016_CYSTMD(SB_GN2016_CYSTMDEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_CYSTMD中一条记录
        /// </summary>
        public int DeleteSB_GN2016_CYSTMD(string deleteGUID)
        {
            // Key-based delete via KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_CYSTMD中的记录
        /// </summary>
        public int DeleteSB_GN2016_CYSTMDALL(string CZWDBH)
        {
            // Passes the literal "CZWDBH" rather than KeyColumn, so the delete condition is on
            // that column instead of the GUID.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
