/*
 * Exposes the SB_SDSNBA107010 table as SB_SDSNBA107010Entity objects via BaseTableDAL, keyed on
 * "ZJ". Its ten map entries match those of the 105110, 107013 and 107030 classes exactly; only the
 * table name and entity type tell these classes apart.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA107010表操作类
    /// </summary>
    public class SB_SDSNBA107010DAL : BaseTableDAL<SB_SDSNBA107010Entity>
    {
        /// <summary>
        /// Hands the table name and key column to the base, whose constructor runs before the map
        /// below is filled.
        /// </summary>
        public SB_SDSNBA107010DAL()
            : base("SB_SDSNBA107010", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            // JE is the only entry here that is not found in every class of this document.
            entityMap.Add("JE", "JE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA107010中一条记录
        /// </summary>
        public SB_SDSNBA107010Entity QuerySB_SDSNBA107010ByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA107010中所有记录
        /// </summary>
        public List<SB_SDSNBA107010Entity> QuerySB_SDSNBA107010All()
        {
            // Returns the full list from QueryAllRows, with no filter applied here.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA107010中的记录
        /// </summary>
        public List<SB_SDSNBA107010Entity> ScreenSB_SDSNBA107010(SB_SDSNBA107010Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA107010中一条记录
        /// </summary>
        public int InsertSB_SDSNBA107010(SB_SDSNBA107010Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA107010中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA107010(SB_SDSNBA107010Entity entity)
        {
            // UpdateRow receives the whole entity; how it finds the row to change is left to the
            // base.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA107010中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA107010(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SDSNBA107010中的记录
        /// </summary>
        public int DeleteSB_SDSNBA107010ByCZWDBH(string CZWDBH)
        {
            // Deletes by the literal column name "CZWDBH" rather than by the key column used in
            // the GUID delete.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
