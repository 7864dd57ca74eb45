/*
 * Maps the SB_YBNSR_ZZSYNSEDJQD02 table onto its entity through BaseTableDAL, keyed on ZJ, with
 * ten columns mapped under their own names. Every public method is a one-line forward into the
 * base class for screening, insert, update, delete by key or delete by CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSYNSEDJQD02表操作类
    /// </summary>
    public class SB_YBNSR_ZZSYNSEDJQD02DAL : BaseTableDAL<SB_YBNSR_ZZSYNSEDJQD02Entity>
    {
        /// <summary>
        /// The table name and the ZJ key reach the base constructor before the map is filled.
        /// </summary>
        public SB_YBNSR_ZZSYNSEDJQD02DAL()
            : base("SB_YBNSR_ZZSYNSEDJQD02", "ZJ")
        {
            // Ten pairs with identical names. BQYDJSE also appears in the maps of
            // SB_YBNSR_ZZSSBFB3DAL and SB_YBNSR_ZZSSBFB4DAL.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQSBDJSE", "BQSBDJSE");
            entityMap.Add("BQWDJSE", "BQWDJSE");
            entityMap.Add("BQYDJSE", "BQYDJSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SQWDJSE", "SQWDJSE");
            entityMap.Add("XJ", "XJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSYNSEDJQD02中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD02Entity> ScreenSB_YBNSR_ZZSYNSEDJQD02(SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            // Query by example via ScreenRows, with the entity as the filter.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSYNSEDJQD02中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSYNSEDJQD02(SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSYNSEDJQD02中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSYNSEDJQD02(SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSYNSEDJQD02中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSYNSEDJQD02(string deleteGUID)
        {
            // Uses the inherited KeyColumn to match the value passed in.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSYNSEDJQD02中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSYNSEDJQD02ByCZWDBH(string CZWDBH)
        {
            // Literal CZWDBH column, so one call can touch several rows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
