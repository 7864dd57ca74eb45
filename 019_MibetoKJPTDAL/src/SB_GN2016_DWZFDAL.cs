/*
 * Gives typed access to the SB_GN2016_DWZF table by binding BaseTableDAL to it with "ZJ" as key
 * and thirteen names in entityMap. Every public method is one call to an inherited helper, with
 * the result returned unchanged. DeleteSB_GN2016_DWZFALL filters on the CZWDBH column instead of
 * the key. Nothing is stored here between calls.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_DWZF表操作类
    /// </summary>
    public class SB_GN2016_DWZFDAL : BaseTableDAL<SB_GN2016_DWZFEntity>
    {
        /// <summary>
        /// The base is bound to table and key before the entries below are added.
        /// </summary>
        public SB_GN2016_DWZFDAL()
            : base("SB_GN2016_DWZF", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNDXJWZFJE", "BNDXJWZFJE");
            entityMap.Add("BZ", "BZ");
            // "CZWDBH" is also the literal column filter in DeleteSB_GN2016_DWZFALL, so the two
            // spellings must change together.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWGLFJFJE", "JWGLFJFJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            // "SXH" is added after "ZJ"; the methods here do not depend on that order.
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_DWZF中一条记录
        /// </summary>
        public SB_GN2016_DWZFEntity QuerySB_GN2016_DWZFByGUID(string queryGUID)
        {
            // One entity, matched on KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_DWZF中所有记录
        /// </summary>
        public List<SB_GN2016_DWZFEntity> QuerySB_GN2016_DWZFAll()
        {
            // Reads the table with no condition.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_DWZF中的记录
        /// </summary>
        public List<SB_GN2016_DWZFEntity> ScreenSB_GN2016_DWZF(SB_GN2016_DWZFEntity entity)
        {
            // ScreenRows builds the filter from the entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_DWZF中一条记录
        /// </summary>
        public int InsertSB_GN2016_DWZF(SB_GN2016_DWZFEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_DWZF中一条记录
        /// </summary>
        public int UpdateSB_GN2016_DWZF(SB_GN2016_DWZFEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_DWZF中一条记录
        /// </summary>
        public int DeleteSB_GN2016_DWZF(string deleteGUID)
        {
            // Deletes by KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_DWZF中的记录
        /// </summary>
        public int DeleteSB_GN2016_DWZFALL(string CZWDBH)
        {
            // Uses the literal "CZWDBH" in place of KeyColumn, so rows are matched by that
            // column's value.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
