/*
 * Maps the SB_YBNSR_ZZSSBZZSYJSKB table onto its entity through BaseTableDAL, keyed on ZJ. Besides
 * the usual screen, insert, update and two deletes, it exposes a single-row lookup by key and an
 * unfiltered read of the whole table. Each method is one forwarding call into the base class, so
 * query building and row mapping happen there.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSSBZZSYJSKB表操作类
    /// </summary>
    public class SB_YBNSR_ZZSSBZZSYJSKBDAL : BaseTableDAL<SB_YBNSR_ZZSSBZZSYJSKBEntity>
    {
        /// <summary>
        /// The table name and the ZJ key are handed to the base constructor.
        /// </summary>
        public SB_YBNSR_ZZSSBZZSYJSKBDAL()
            : base("SB_YBNSR_ZZSSBZZSYJSKB", "ZJ")
        {
            // Eleven pairs with the same name on both sides, including ZJ and CZWDBH.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("KCJE", "KCJE");
            entityMap.Add("LC", "LC");
            entityMap.Add("XM", "XM");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YZL", "YZL");
            entityMap.Add("YZSE", "YZSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZSSBZZSYJSKB中一条记录
        /// </summary>
        public SB_YBNSR_ZZSSBZZSYJSKBEntity QuerySB_YBNSR_ZZSSBZZSYJSKBByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn and returns a single entity. The no-match result
            // comes from QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZSSBZZSYJSKB中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> QuerySB_YBNSR_ZZSSBZZSYJSKBAll()
        {
            // Takes no filter, so every row comes back in one list; ScreenSB_YBNSR_ZZSSBZZSYJSKB
            // is the narrower alternative.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSSBZZSYJSKB中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            // The entity acts as the filter for ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSSBZZSYJSKB中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSSBZZSYJSKB中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSSBZZSYJSKB中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBZZSYJSKB(string deleteGUID)
        {
            // Deletes by the inherited KeyColumn, so it is aimed at a single key value.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSSBZZSYJSKB中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBZZSYJSKBByCZWDBH(string CZWDBH)
        {
            // Literal CZWDBH match, so all rows that share that value are targeted together.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
