/*
 * Binds the SB_JRQYCWBB_XQYFZ_LRFPB table to its entity class through BaseTableDAL, with "ZJ" as
 * the key column and seven same-named pairs in entityMap. Each public method passes its argument
 * to one inherited method and returns the result unchanged. Rows are removed either by key through
 * KeyColumn or by the CZWDBH column through a literal, and both go through DeleteRows.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_XQYFZ_LRFPB表操作类
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_LRFPBDAL : BaseTableDAL<SB_JRQYCWBB_XQYFZ_LRFPBEntity>
    {
        /// <summary>
        /// The second base argument, "ZJ", is the column the KeyColumn-based lookup and delete
        /// filter on.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_LRFPBDAL()
            : base("SB_JRQYCWBB_XQYFZ_LRFPB", "ZJ")
        {
            // Each entry maps a name to the same string; BNJE and SNJE are two separate columns,
            // each with its own entry.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNJE", "BNJE");
            entityMap.Add("SNJE", "SNJE");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_XQYFZ_LRFPB中一条记录
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_LRFPBEntity QuerySB_JRQYCWBB_XQYFZ_LRFPBByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn and returns the entity QueryFirstBy yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_XQYFZ_LRFPB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> QuerySB_JRQYCWBB_XQYFZ_LRFPBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_XQYFZ_LRFPB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> ScreenSB_JRQYCWBB_XQYFZ_LRFPB(SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            // Hands the sample entity to ScreenRows and returns its list unchanged.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_XQYFZ_LRFPB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_LRFPB(SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_XQYFZ_LRFPB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_XQYFZ_LRFPB(SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_XQYFZ_LRFPB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_LRFPB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_XQYFZ_LRFPB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_LRFPBByCZWDBH(string CZWDBH)
        {
            // Filters on the literal "CZWDBH" rather than KeyColumn; renaming that column means
            // editing this string and its map entry together.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
