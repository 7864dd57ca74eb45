/*
 * Provides typed data access for table SB_SDSNBA_CZ_ZCSG_SR by deriving from BaseTableDAL. The
 * constructor fixes the table name and key name "ZJ" and registers twelve same-name pairs, among
 * them F_CLBG_ZJ, XMLX and ZRSDHSS. Each public method forwards to exactly one base routine, so
 * the map built at construction is the only table-specific data the class holds.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_ZCSG_SR表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_ZCSG_SRDAL : BaseTableDAL<SB_SDSNBA_CZ_ZCSG_SREntity>
    {
        /// <summary>
        /// Twelve entries follow, in alphabetical order, so ZMJZ and ZRSDHSS come after ZJ.
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_SRDAL()
            : base("SB_SDSNBA_CZ_ZCSG_SR", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYJZ", "GYJZ");
            // XMLX is mapped here but not in the MX, XM or ZR classes.
            entityMap.Add("XMLX", "XMLX");
            entityMap.Add("XMMC", "XMMC");
            entityMap.Add("YJSJZ", "YJSJZ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZMJZ", "ZMJZ");
            entityMap.Add("ZRSDHSS", "ZRSDHSS");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_ZCSG_SR中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_ZCSG_SREntity QuerySB_SDSNBA_CZ_ZCSG_SRByGUID(string queryGUID)
        {
            // Delegates to QueryFirstBy with the inherited KeyColumn and the caller's GUID.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_ZCSG_SR中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_SREntity> QuerySB_SDSNBA_CZ_ZCSG_SRAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_ZCSG_SR中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_SREntity> ScreenSB_SDSNBA_CZ_ZCSG_SR(SB_SDSNBA_CZ_ZCSG_SREntity entity)
        {
            // The sample entity is forwarded untouched to ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_ZCSG_SR中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_SR(SB_SDSNBA_CZ_ZCSG_SREntity entity)
        {
            // InsertRow receives the whole entity, and its int is returned as is.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_ZCSG_SR中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_SR(SB_SDSNBA_CZ_ZCSG_SREntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_ZCSG_SR中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_SR(string deleteGUID)
        {
            // Deletes by KeyColumn; the base decides how many rows go and what the int means.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
