/*
 * Gives typed access to the SB_SDSNBA_CZ_QYFL_BT table through the generic BaseTableDAL base. The
 * constructor passes the table name and ZJ to the base and registers 16 column entries in
 * entityMap before any other call. The public methods each forward to a single base helper: a GUID
 * lookup and a GUID delete through KeyColumn, plus a full read, a screen by entity, an insert and
 * an update.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_QYFL_BT表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_QYFL_BTDAL : BaseTableDAL<SB_SDSNBA_CZ_QYFL_BTEntity>
    {
        public SB_SDSNBA_CZ_QYFL_BTDAL()
            : base("SB_SDSNBA_CZ_QYFL_BT", "ZJ")
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            // GQZFE_GY, HBJYZFZE and ZFZEBL each have a separate 2-suffixed column; each pair is
            // two independent map entries, with nothing in this class linking them.
            entityMap.Add("GQZFE_GY", "GQZFE_GY");
            entityMap.Add("GQZFE_GY2", "GQZFE_GY2");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HBJYZFZE", "HBJYZFZE");
            entityMap.Add("HBJYZFZE2", "HBJYZFZE2");
            entityMap.Add("HBQYMC", "HBQYMC");
            entityMap.Add("HBQYSH", "HBQYSH");
            entityMap.Add("HBQYSWJG", "HBQYSWJG");
            entityMap.Add("SBQYMC", "SBQYMC");
            entityMap.Add("ZFZEBL", "ZFZEBL");
            entityMap.Add("ZFZEBL2", "ZFZEBL2");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_QYFL_BT中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_QYFL_BTEntity QuerySB_SDSNBA_CZ_QYFL_BTByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_QYFL_BT中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_BTEntity> QuerySB_SDSNBA_CZ_QYFL_BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_QYFL_BT中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_BTEntity> ScreenSB_SDSNBA_CZ_QYFL_BT(SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            // The whole entity goes to ScreenRows, which decides which of its fields act as
            // filters.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_QYFL_BT中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_BT(SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_QYFL_BT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_BT(SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_QYFL_BT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_BT(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
