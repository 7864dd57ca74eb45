/*
 * Gives typed row access to table SB_JRQYCWBB_XQYFZ_YFZGXCMXB through the inherited helpers of
 * BaseTableDAL. The constructor gives the base the table name and the key name "ZJ", then fills
 * entityMap with seven name pairs. Each public method makes one base call and returns its result
 * unchanged. Single-row reads and deletes go through the inherited KeyColumn, screening goes
 * through a filled-in entity, and the bulk delete names the column "CZWDBH" as a literal.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQYFZ_YFZGXCMXB表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL : BaseTableDAL<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>
    {
        /// <summary>
        /// The second base argument, "ZJ", is the key name; KeyColumn, used below, is inherited and
        /// not set in this class.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL()
            : base("SB_JRQYCWBB_XQYFZ_YFZGXCMXB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            // "CZWDBH" is also written as a literal in the last delete method, so renaming it here
            // needs the same change there.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("QMZMYE", "QMZMYE");
            entityMap.Add("NCZMYE", "NCZMYE");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQYFZ_YFZGXCMXB中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity QuerySB_JRQYCWBB_XQYFZ_YFZGXCMXBByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQYFZ_YFZGXCMXB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> QuerySB_JRQYCWBB_XQYFZ_YFZGXCMXBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQYFZ_YFZGXCMXB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            // Which members of entity act as filters is decided inside ScreenRows, not in this
            // class.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQYFZ_YFZGXCMXB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_YFZGXCMXB(SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQYFZ_YFZGXCMXB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQYFZ_YFZGXCMXB(SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQYFZ_YFZGXCMXB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQYFZ_YFZGXCMXB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXBByCZWDBH(string CZWDBH)
        {
            // Names its column with a literal string instead of KeyColumn, so the match is not
            // limited to the key column.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
