/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_JWGLXX table, keyed on ZJ. Its constructor
 * registers the widest map in this group, thirty-five names, and the public methods each forward
 * to a single base call. Lookups and single deletes use the inherited KeyColumn, and one more
 * delete filters on CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_JWGLXX表操作类
    /// </summary>
    public class SB_GN2016_JWGLXXDAL : BaseTableDAL<SB_GN2016_JWGLXXEntity>
    {
        /// <summary>
        /// The base constructor takes the table name and ZJ before the body adds any fields.
        /// </summary>
        public SB_GN2016_JWGLXXDAL()
            : base("SB_GN2016_JWGLXX", "ZJ")
        {
            // Each entry maps a name to the identical name. Both ZJ and SXH are included alongside
            // the many descriptive fields, so a column added to the entity needs an entry of its
            // own here.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("BZGBCWBB", "BZGBCWBB");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DLFR", "DLFR");
            entityMap.Add("DLHS", "DLHS");
            entityMap.Add("FDDBR", "FDDBR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JYDZ", "JYDZ");
            entityMap.Add("JYDZGJDQ", "JYDZGJDQ");
            entityMap.Add("JZBWB", "JZBWB");
            entityMap.Add("JZRQ", "JZRQ");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("QSRQ", "QSRQ");
            entityMap.Add("SJSF", "SJSF");
            entityMap.Add("SSGPDM", "SSGPDM");
            entityMap.Add("SSGS", "SSGS");
            entityMap.Add("SSHY", "SSHY");
            entityMap.Add("SSJYS", "SSJYS");
            entityMap.Add("SSYH", "SSYH");
            entityMap.Add("SZMC", "SZMC");
            entityMap.Add("TZZEBZ", "TZZEBZ");
            entityMap.Add("TZZEJE", "TZZEJE");
            entityMap.Add("XH", "XH");
            entityMap.Add("YYFW", "YYFW");
            entityMap.Add("ZCDZ", "ZCDZ");
            entityMap.Add("ZCDZGJDQ", "ZCDZGJDQ");
            entityMap.Add("ZCZBBZ", "ZCZBBZ");
            entityMap.Add("ZCZBJE", "ZCZBJE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_JWGLXX中一条记录
        /// </summary>
        public SB_GN2016_JWGLXXEntity QuerySB_GN2016_JWGLXXByGUID(string queryGUID)
        {
            // Looks up one entity by matching queryGUID against KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_JWGLXX中所有记录
        /// </summary>
        public List<SB_GN2016_JWGLXXEntity> QuerySB_GN2016_JWGLXXAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_JWGLXX中的记录
        /// </summary>
        public List<SB_GN2016_JWGLXXEntity> ScreenSB_GN2016_JWGLXX(SB_GN2016_JWGLXXEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_JWGLXX中一条记录
        /// </summary>
        public int InsertSB_GN2016_JWGLXX(SB_GN2016_JWGLXXEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_JWGLXX中一条记录
        /// </summary>
        public int UpdateSB_GN2016_JWGLXX(SB_GN2016_JWGLXXEntity entity)
        {
            // Hands the whole entity to UpdateRow and returns the base result without checking it.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_JWGLXX中一条记录
        /// </summary>
        public int DeleteSB_GN2016_JWGLXX(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_JWGLXX中的记录
        /// </summary>
        public int DeleteSB_GN2016_JWGLXXCZWDBH(string CZWDBH)
        {
            // This bulk delete carries the CZWDBH suffix where the sibling classes use ALL, yet it
            // makes the same call: every row whose CZWDBH equals the argument is targeted.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
