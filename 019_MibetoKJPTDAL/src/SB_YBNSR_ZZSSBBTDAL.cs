/*
 * Wraps the generic BaseTableDAL operations for the SB_YBNSR_ZZSSBBT table. Unlike every other DAL
 * class in this document, it gives CZWDBH rather than ZJ to the base constructor as the key, and
 * its map has no ZJ entry. The detail table classes alongside it each map a CZWDBH column as well.
 * Access here is by key only: a single-row lookup, insert, update and delete, each forwarding to
 * one base call.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSSBBT表操作类
    /// </summary>
    public class SB_YBNSR_ZZSSBBTDAL : BaseTableDAL<SB_YBNSR_ZZSSBBTEntity>
    {
        /// <summary>
        /// CZWDBH is given as this table's key column, the only class here that does not use ZJ.
        /// </summary>
        public SB_YBNSR_ZZSSBBTDAL()
            : base("SB_YBNSR_ZZSSBBT", "CZWDBH")
        {
            // Twenty-one property-to-column pairs, each using the same string on both sides.
            // CZWDBH is mapped like any other field, and there is no ZJ pair at all.
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("DJLXBM", "DJLXBM");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HYLXBM", "HYLXBM");
            entityMap.Add("QYFRDB", "QYFRDB");
            entityMap.Add("QYKHYH", "QYKHYH");
            entityMap.Add("QYKJMC", "QYKJMC");
            entityMap.Add("QYLXDH", "QYLXDH");
            entityMap.Add("QYLXDZ", "QYLXDZ");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("QYSBRY", "QYSBRY");
            entityMap.Add("QYYHZH", "QYYHZH");
            entityMap.Add("QYZCDZ", "QYZCDZ");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("TBZT", "TBZT");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZSSBBT中一条记录
        /// </summary>
        public SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(string queryGUID)
        {
            // Returns one entity rather than a list. What comes back when no row matches is
            // decided by QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSSBBT中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBBT(SB_YBNSR_ZZSSBBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSSBBT中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBBT(SB_YBNSR_ZZSSBBTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSSBBT中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBBT(string deleteGUID)
        {
            // Deletes through the inherited KeyColumn, so the value passed in is matched against
            // that column.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
