/*
 * Reads and writes the SB_SMALL_ZZSSBZB table through BaseTableDAL, keyed by ZJ, with CZWDBH
 * linking rows to a SB_SMALL_ZZSSBBT record. The constructor fixes the table name and key and
 * registers the column names in entityMap. Each public method is a direct pass-through to one base
 * helper. Rows can be handled by ZJ one at a time or removed together by CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBZB表操作类
    /// </summary>
    public class SB_SMALL_ZZSSBZBDAL : BaseTableDAL<SB_SMALL_ZZSSBZBEntity>
    {
        /// <summary>
        /// Each name maps to itself, so entity members and table columns must share the exact
        /// spelling. Columns not listed here are not registered.
        /// </summary>
        public SB_SMALL_ZZSSBZBDAL()
            : base("SB_SMALL_ZZSSBZB", "ZJ")
        {
            entityMap.Add("BNLJ_YSFW", "BNLJ_YSFW");
            entityMap.Add("BNLJ_YSHWJLW", "BNLJ_YSHWJLW");
            entityMap.Add("BQS_YSFW", "BQS_YSFW");
            entityMap.Add("BQS_YSHWJLW", "BQS_YSHWJLW");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("LC", "LC");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSSBZB中一条记录
        /// </summary>
        public SB_SMALL_ZZSSBZBEntity QuerySB_SMALL_ZZSSBZBByGUID(string queryGUID)
        {
            // queryGUID is matched against ZJ, so it must be a ZJ value and not a CZWDBH.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSSBZB中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBZBEntity> QuerySB_SMALL_ZZSSBZBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSSBZB中的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBZBEntity> ScreenSB_SMALL_ZZSSBZB(SB_SMALL_ZZSSBZBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSSBZB中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBZB(SB_SMALL_ZZSSBZBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSSBZB中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBZB(SB_SMALL_ZZSSBZBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSSBZB中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBZB(string deleteGUID)
        {
            // This deletes by the ZJ key and targets one row, not the row's CZWDBH group.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZZSSBZB中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBZBByCZWDBH(string CZWDBH)
        {
            // Using the literal "CZWDBH" instead of KeyColumn turns this into a group delete that
            // can remove many rows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
