/*
 * Wraps the generic BaseTableDAL for the SB_GN2016_RTZJ table, with ZJ as the key. The constructor
 * registers eighteen names in the inherited entityMap, and every public method calls through to a
 * single base routine. KeyColumn serves the by-GUID query and delete, and CZWDBH serves the ALL
 * delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_RTZJ表操作类
    /// </summary>
    public class SB_GN2016_RTZJDAL : BaseTableDAL<SB_GN2016_RTZJEntity>
    {
        /// <summary>
        /// Table name and ZJ go to the base first, and the body then maps the fields.
        /// </summary>
        public SB_GN2016_RTZJDAL()
            : base("SB_GN2016_RTZJ", "ZJ")
        {
            // Each of the eighteen pairs maps a name to itself, so this table adds several amount
            // and count columns to the common set used by the related tables.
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
            entityMap.Add("JDJE", "JDJE");
            entityMap.Add("JNGLJYJE", "JNGLJYJE");
            entityMap.Add("JWGLJYJE", "JWGLJYJE");
            entityMap.Add("PJGLZQTZJE", "PJGLZQTZJE");
            entityMap.Add("SJZYTS", "SJZYTS");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("SXH", "SXH");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_RTZJ中一条记录
        /// </summary>
        public SB_GN2016_RTZJEntity QuerySB_GN2016_RTZJByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_RTZJ中所有记录
        /// </summary>
        public List<SB_GN2016_RTZJEntity> QuerySB_GN2016_RTZJAll()
        {
            // Returns every row the base QueryAllRows yields, with no filtering here.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_RTZJ中的记录
        /// </summary>
        public List<SB_GN2016_RTZJEntity> ScreenSB_GN2016_RTZJ(SB_GN2016_RTZJEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_RTZJ中一条记录
        /// </summary>
        public int InsertSB_GN2016_RTZJ(SB_GN2016_RTZJEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_RTZJ中一条记录
        /// </summary>
        public int UpdateSB_GN2016_RTZJ(SB_GN2016_RTZJEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_RTZJ中一条记录
        /// </summary>
        public int DeleteSB_GN2016_RTZJ(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_GN2016_RTZJ中的记录
        /// </summary>
        public int DeleteSB_GN2016_RTZJALL(string CZWDBH)
        {
            // Filters on the CZWDBH column rather than KeyColumn, so every row with that value is
            // targeted, and the result comes straight from DeleteRows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
