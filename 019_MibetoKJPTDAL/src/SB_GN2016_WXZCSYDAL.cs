/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_WXZCSY table, with ZJ as the key column. The
 * constructor loads fifteen names into the inherited entityMap, and each public method is a single
 * call into the base. Lookups and single deletes go through KeyColumn, while the ALL delete
 * filters on CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_WXZCSY表操作类
    /// </summary>
    public class SB_GN2016_WXZCSYDAL : BaseTableDAL<SB_GN2016_WXZCSYEntity>
    {
        /// <summary>
        /// The base constructor is given the table name and ZJ before the body adds entries.
        /// </summary>
        public SB_GN2016_WXZCSYDAL()
            : base("SB_GN2016_WXZCSY", "ZJ")
        {
            // Every pair repeats its name on both sides, matching the set used by the WXZC class.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLJYLX", "GLJYLX");
            entityMap.Add("GLJYNR", "GLJYNR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYBL", "JYBL");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_WXZCSY中一条记录
        /// </summary>
        public SB_GN2016_WXZCSYEntity QuerySB_GN2016_WXZCSYByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_WXZCSY中所有记录
        /// </summary>
        public List<SB_GN2016_WXZCSYEntity> QuerySB_GN2016_WXZCSYAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_WXZCSY中的记录
        /// </summary>
        public List<SB_GN2016_WXZCSYEntity> ScreenSB_GN2016_WXZCSY(SB_GN2016_WXZCSYEntity entity)
        {
            // The filter is built from the passed entity by ScreenRows, with nothing added in this
            // class.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_WXZCSY中一条记录
        /// </summary>
        public int InsertSB_GN2016_WXZCSY(SB_GN2016_WXZCSYEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_WXZCSY中一条记录
        /// </summary>
        public int UpdateSB_GN2016_WXZCSY(SB_GN2016_WXZCSYEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_WXZCSY中一条记录
        /// </summary>
        public int DeleteSB_GN2016_WXZCSY(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_WXZCSY中的记录
        /// </summary>
        public int DeleteSB_GN2016_WXZCSYALL(string CZWDBH)
        {
            // Matches on CZWDBH rather than KeyColumn, so one call can remove several rows, and
            // the int from DeleteRows is returned as is.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
