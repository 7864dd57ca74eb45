/*
 * Maps table SB_NDGLYWWL003MX2 to its entity through BaseTableDAL, with "ZJ" as the key name. The
 * constructor registers fourteen name pairs: the shared columns plus two groups, LLJG and QTMYFS,
 * each with a base name and two amount variants. The public methods forward one call each and
 * return the base result. Bulk deletion uses the literal column "CZWDBH".
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL003MX2表操作类
    /// </summary>
    public class SB_NDGLYWWL003MX2DAL : BaseTableDAL<SB_NDGLYWWL003MX2Entity>
    {
        /// <summary>
        /// The key name "ZJ" is what KeyColumn refers to in the methods below.
        /// </summary>
        public SB_NDGLYWWL003MX2DAL()
            : base("SB_NDGLYWWL003MX2", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            // Each group has a plain name, an FGLJE form and a GLJE form. A new group needs all
            // three pairs to match.
            entityMap.Add("LLJG", "LLJG");
            entityMap.Add("LLJGFGLJE", "LLJGFGLJE");
            entityMap.Add("LLJGGLJE", "LLJGGLJE");
            entityMap.Add("QTMYFS", "QTMYFS");
            entityMap.Add("QTMYFSFGLJE", "QTMYFSFGLJE");
            entityMap.Add("QTMYFSGLJE", "QTMYFSGLJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL003MX2中一条记录
        /// </summary>
        public SB_NDGLYWWL003MX2Entity QuerySB_NDGLYWWL003MX2ByGUID(string queryGUID)
        {
            // Reads one row by the inherited KeyColumn; null or empty input is handled, if at all,
            // by QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL003MX2中所有记录
        /// </summary>
        public List<SB_NDGLYWWL003MX2Entity> QuerySB_NDGLYWWL003MX2All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL003MX2中的记录
        /// </summary>
        public List<SB_NDGLYWWL003MX2Entity> ScreenSB_NDGLYWWL003MX2(SB_NDGLYWWL003MX2Entity entity)
        {
            // The entity is passed on as received; ScreenRows decides which members filter.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL003MX2中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL003MX2(SB_NDGLYWWL003MX2Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL003MX2中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL003MX2(SB_NDGLYWWL003MX2Entity entity)
        {
            // The int comes back from UpdateRow as is.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL003MX2中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL003MX2(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL003MX2中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL003MX2ByCZWDBH(string CZWDBH)
        {
            // Uses the literal "CZWDBH" registered above instead of KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
