/*
 * Exposes the SB_GN2016_CYFXX table through BaseTableDAL, keyed on "ZJ", with twenty-five names
 * registered in entityMap. Every public method forwards its argument to one inherited helper and
 * returns that helper's result unchanged. Lookup and delete by GUID use KeyColumn, while
 * DeleteSB_GN2016_CYFXXALL filters on the CZWDBH column so that rows can be removed without their
 * GUIDs. The class keeps no state of its own beyond the base setup made in the constructor.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_CYFXX表操作类
    /// </summary>
    public class SB_GN2016_CYFXXDAL : BaseTableDAL<SB_GN2016_CYFXXEntity>
    {
        /// <summary>
        /// The base is bound to the table and key before the map below is filled.
        /// </summary>
        public SB_GN2016_CYFXXDAL()
            : base("SB_GN2016_CYFXX", "ZJ")
        {
            // Each entry pairs a name with the identical string, so no renaming happens between
            // property and column.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBFTXYMC", "CBFTXYMC");
            // "CZWDBH" doubles as the literal column in DeleteSB_GN2016_CYFXXALL, so the two must
            // be renamed together.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GLGXLX", "GLGXLX");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JRZFBZ", "JRZFBZ");
            entityMap.Add("JRZFJE", "JRZFJE");
            entityMap.Add("JRZFRMB", "JRZFRMB");
            entityMap.Add("SJFTCBBZ", "SJFTCBBZ");
            entityMap.Add("SJFTCBJE", "SJFTCBJE");
            entityMap.Add("SJFTCBRMB", "SJFTCBRMB");
            entityMap.Add("TCBCBZ", "TCBCBZ");
            entityMap.Add("TCBCJE", "TCBCJE");
            entityMap.Add("TCBCRMB", "TCBCRMB");
            entityMap.Add("XH", "XH");
            entityMap.Add("XYGCYFMC", "XYGCYFMC");
            entityMap.Add("XYQSRQ", "XYQSRQ");
            entityMap.Add("XYZZRQ", "XYZZRQ");
            entityMap.Add("ZJ", "ZJ");
            // "SXH" comes after "ZJ"; none of the methods here depend on entry order.
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_CYFXX中一条记录
        /// </summary>
        public SB_GN2016_CYFXXEntity QuerySB_GN2016_CYFXXByGUID(string queryGUID)
        {
            // Single-entity lookup on KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_CYFXX中所有记录
        /// </summary>
        public List<SB_GN2016_CYFXXEntity> QuerySB_GN2016_CYFXXAll()
        {
            // Every row is read, with no condition applied.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_CYFXX中的记录
        /// </summary>
        public List<SB_GN2016_CYFXXEntity> ScreenSB_GN2016_CYFXX(SB_GN2016_CYFXXEntity entity)
        {
            // ScreenRows decides which properties of the entity filter the rows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_CYFXX中一条记录
        /// </summary>
        public int InsertSB_GN2016_CYFXX(SB_GN2016_CYFXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_CYFXX中一条记录
        /// </summary>
        public int UpdateSB_GN2016_CYFXX(SB_GN2016_CYFXXEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_CYFXX中一条记录
        /// </summary>
        public int DeleteSB_GN2016_CYFXX(string deleteGUID)
        {
            // Delete by the inherited KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_CYFXX中的记录
        /// </summary>
        public int DeleteSB_GN2016_CYFXXALL(string CZWDBH)
        {
            // Uses the literal "CZWDBH" instead of KeyColumn, so the match is on that column
            // rather than the key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
