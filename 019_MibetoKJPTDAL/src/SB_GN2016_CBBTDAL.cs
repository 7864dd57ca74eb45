/*
 * Binds BaseTableDAL to the SB_GN2016_CBBT table with "ZJ" as its key and registers twelve
 * identically spelled names in entityMap. Lookup, listing, screening, insert, update and delete
 * are each a single forwarded call to an inherited helper whose return value passes straight back.
 * Nothing is stored in this class apart from what the constructor sets up in the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_GN2016_CBBT表操作类
    /// </summary>
    public class SB_GN2016_CBBTDAL : BaseTableDAL<SB_GN2016_CBBTEntity>
    {
        /// <summary>
        /// Table and key strings are handed to the base constructor first; the entries below are
        /// added afterwards.
        /// </summary>
        public SB_GN2016_CBBTDAL()
            : base("SB_GN2016_CBBT", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BGZZSM", "BGZZSM");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FXYCYFSM", "FXYCYFSM");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("XYBGHZZQK", "XYBGHZZQK");
            entityMap.Add("XYCGQK", "XYCGQK");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_GN2016_CBBT中一条记录
        /// </summary>
        public SB_GN2016_CBBTEntity QuerySB_GN2016_CBBTByGUID(string queryGUID)
        {
            // Single-entity lookup against the inherited KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_GN2016_CBBT中所有记录
        /// </summary>
        public List<SB_GN2016_CBBTEntity> QuerySB_GN2016_CBBTAll()
        {
            // No filter is applied; QueryAllRows returns every row it reads.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_GN2016_CBBT中的记录
        /// </summary>
        public List<SB_GN2016_CBBTEntity> ScreenSB_GN2016_CBBT(SB_GN2016_CBBTEntity entity)
        {
            // The entity acts as the filter, with the choice of used properties made by
            // ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_GN2016_CBBT中一条记录
        /// </summary>
        public int InsertSB_GN2016_CBBT(SB_GN2016_CBBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_GN2016_CBBT中一条记录
        /// </summary>
        public int UpdateSB_GN2016_CBBT(SB_GN2016_CBBTEntity entity)
        {
            // Whatever UpdateRow returns is passed back untouched.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_GN2016_CBBT中一条记录
        /// </summary>
        public int DeleteSB_GN2016_CBBT(string deleteGUID)
        {
            // Deletes by KeyColumn, not by a literal column name.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
