/*
 * Wraps BaseTableDAL for table SB_JRQYCWBB_XQYFZ_YJSFMXB, with "ZJ" as the key name given to the
 * base and seven name pairs in entityMap. Every public method forwards one call and passes back
 * what the base returns. The column layout matches the ..._YFZGXCMXB mapping class except for the
 * last pair. That pair is QCZMYE here where the other class has NCZMYE.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQYFZ_YJSFMXB表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_YJSFMXBDAL : BaseTableDAL<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>
    {
        /// <summary>
        /// Table name and key name are fixed here once, and every inherited helper below uses them.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YJSFMXBDAL()
            : base("SB_JRQYCWBB_XQYFZ_YJSFMXB", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("QMZMYE", "QMZMYE");
            // This pair is the one that sets this mapping apart from the ..._YFZGXCMXB class; the
            // strings must match the entity and the table as written.
            entityMap.Add("QCZMYE", "QCZMYE");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQYFZ_YJSFMXB中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YJSFMXBEntity QuerySB_JRQYCWBB_XQYFZ_YJSFMXBByGUID(string queryGUID)
        {
            // The lookup value goes to QueryFirstBy without any check in this class, so empty or
            // null handling is left to the base.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQYFZ_YJSFMXB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> QuerySB_JRQYCWBB_XQYFZ_YJSFMXBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQYFZ_YJSFMXB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQYFZ_YJSFMXB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_YJSFMXB(SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQYFZ_YJSFMXB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQYFZ_YJSFMXB(SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQYFZ_YJSFMXB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YJSFMXB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQYFZ_YJSFMXB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YJSFMXBByCZWDBH(string CZWDBH)
        {
            // Uses the literal "CZWDBH", the same string registered in entityMap above, rather
            // than KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
