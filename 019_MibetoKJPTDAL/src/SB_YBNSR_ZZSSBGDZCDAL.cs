/*
 * Gives the SB_YBNSR_ZZSSBGDZC table typed access through BaseTableDAL. It has ZJ as the key and
 * seven columns, the smallest map among the detail tables here. The public methods forward one to
 * one into base calls for screening, insert, update, delete by key and delete by CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSSBGDZC表操作类
    /// </summary>
    public class SB_YBNSR_ZZSSBGDZCDAL : BaseTableDAL<SB_YBNSR_ZZSSBGDZCEntity>
    {
        /// <summary>
        /// ZJ is given as the key column to the base constructor.
        /// </summary>
        public SB_YBNSR_ZZSSBGDZCDAL()
            : base("SB_YBNSR_ZZSSBGDZC", "ZJ")
        {
            // Seven identical pairs. The two GDZC-prefixed columns are the only ones not shared
            // with the other detail tables.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("GDZCSE", "GDZCSE");
            entityMap.Add("GDZCSELJ", "GDZCSELJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSSBGDZC中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBGDZCEntity> ScreenSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            // Returns the list from ScreenRows, using the entity as the filter.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSSBGDZC中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSSBGDZC中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSSBGDZC中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBGDZC(string deleteGUID)
        {
            // Key match through the inherited KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSSBGDZC中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBGDZCByCZWDBH(string CZWDBH)
        {
            // Matches the CZWDBH column by its literal name, so any number of rows can be
            // affected.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
