/*
 * Connects SB_NDGLYWWL008BTEntity to the table named "SB_NDGLYWWL008BT" through BaseTableDAL. Its
 * public wrappers each pass their arguments to one inherited helper and return the result
 * unchanged. The constructor is the only place that adds state, filling the inherited entityMap
 * with twenty-five name pairs. This is the largest map in the group.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWL008BT表操作类
    /// </summary>
    public class SB_NDGLYWWL008BTDAL : BaseTableDAL<SB_NDGLYWWL008BTEntity>
    {
        /// <summary>
        /// Gives the base the table name and "ZJ", then registers twenty-five entries, each mapping
        /// a name to itself, "ZJ" and "CZWDBH" among them.
        /// </summary>
        public SB_NDGLYWWL008BTDAL()
            : base("SB_NDGLYWWL008BT", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // Twelve entries share the BTZWGQY prefix. The four QYJBXX entries further down end in
            // FDDBR, NSRSBH, QYMC and ZCDZ, endings that each also occur after BTZWGQY.
            entityMap.Add("BTZWGQYCLSJ", "BTZWGQYCLSJ");
            entityMap.Add("BTZWGQYFDDBR", "BTZWGQYFDDBR");
            entityMap.Add("BTZWGQYFDDBRJZDZ", "BTZWGQYFDDBRJZDZ");
            entityMap.Add("BTZWGQYJZBWHB", "BTZWGQYJZBWHB");
            entityMap.Add("BTZWGQYNSNDQ", "BTZWGQYNSNDQ");
            entityMap.Add("BTZWGQYNSNDZ", "BTZWGQYNSNDZ");
            entityMap.Add("BTZWGQYNSRSBH", "BTZWGQYNSRSBH");
            entityMap.Add("BTZWGQYQYMC", "BTZWGQYQYMC");
            entityMap.Add("BTZWGQYRMBHL", "BTZWGQYRMBHL");
            entityMap.Add("BTZWGQYZCDZ", "BTZWGQYZCDZ");
            entityMap.Add("BTZWGQYZYJYDZ", "BTZWGQYZYJYDZ");
            entityMap.Add("BTZWGQYZYYWFW", "BTZWGQYZYYWFW");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FDSLGJ", "FDSLGJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LRSFBG", "LRSFBG");
            entityMap.Add("QYJBXXFDDBR", "QYJBXXFDDBR");
            entityMap.Add("QYJBXXNSRSBH", "QYJBXXNSRSBH");
            entityMap.Add("QYJBXXQYMC", "QYJBXXQYMC");
            entityMap.Add("QYJBXXZCDZ", "QYJBXXZCDZ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWL008BT中一条记录
        /// </summary>
        public SB_NDGLYWWL008BTEntity QuerySB_NDGLYWWL008BTByGUID(string queryGUID)
        {
            // The inherited KeyColumn names the column to match, so no key literal is used here.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWL008BT中所有记录
        /// </summary>
        public List<SB_NDGLYWWL008BTEntity> QuerySB_NDGLYWWL008BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWL008BT中的记录
        /// </summary>
        public List<SB_NDGLYWWL008BTEntity> ScreenSB_NDGLYWWL008BT(SB_NDGLYWWL008BTEntity entity)
        {
            // The whole entity goes to ScreenRows; nothing in this class selects which of its many
            // fields act as filters.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWL008BT中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWL008BT(SB_NDGLYWWL008BTEntity entity)
        {
            // The entity is not checked here; a null or partly filled entity reaches InsertRow
            // exactly as given.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWL008BT中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWL008BT(SB_NDGLYWWL008BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWL008BT中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWL008BT(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_NDGLYWWL008BT中的记录
        /// </summary>
        public int DeleteSB_NDGLYWWL008BTByCZWDBH(string CZWDBH)
        {
            // "CZWDBH" is written as a literal and must be kept equal to its entityMap entry if
            // the column is renamed.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
