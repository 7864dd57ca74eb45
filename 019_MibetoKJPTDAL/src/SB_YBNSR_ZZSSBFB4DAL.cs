/*
 * Maps the SB_YBNSR_ZZSSBFB4 table onto its entity through BaseTableDAL. The constructor sets ZJ
 * as the key and registers ten columns under their own names. The public methods are one-line
 * forwards for screening by example, insert, update, delete by key and delete by the shared CZWDBH
 * column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSSBFB4表操作类
    /// </summary>
    public class SB_YBNSR_ZZSSBFB4DAL : BaseTableDAL<SB_YBNSR_ZZSSBFB4Entity>
    {
        /// <summary>
        /// The table name and the ZJ key reach the base constructor before the map is filled.
        /// </summary>
        public SB_YBNSR_ZZSSBFB4DAL()
            : base("SB_YBNSR_ZZSSBFB4", "ZJ")
        {
            // Ten identical pairs, the same list as SB_YBNSR_ZZSSBFB3DAL without BQYSFWJSHJE.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQYDJSE", "BQYDJSE");
            entityMap.Add("BQSJDJSE", "BQSJDJSE");
            entityMap.Add("QMYE", "QMYE");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSSBFB4中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB4Entity> ScreenSB_YBNSR_ZZSSBFB4(SB_YBNSR_ZZSSBFB4Entity entity)
        {
            // The entity itself is the filter; ScreenRows decides which fields take part.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSSBFB4中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBFB4(SB_YBNSR_ZZSSBFB4Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSSBFB4中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBFB4(SB_YBNSR_ZZSSBFB4Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSSBFB4中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBFB4(string deleteGUID)
        {
            // Deletes by the inherited KeyColumn, so callers must pass the key value here and not
            // a CZWDBH.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSSBFB4中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBFB4ByCZWDBH(string CZWDBH)
        {
            // Literal CZWDBH match, which can remove a group of rows in one call.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
