/*
 * Gives typed access to the SB_SDSNBA_CZ_QYHB_BT table through the generic BaseTableDAL base. Its
 * constructor registers 30 column entries, the most of the table classes here, and passes ZJ to
 * the base as the key argument. Each public method forwards to one base helper: a GUID lookup and
 * a GUID delete through KeyColumn, a full read, a screen by entity, an insert and an update. Every
 * result, entity, list or int, is returned exactly as the base produced it.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_QYHB_BT表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_QYHB_BTDAL : BaseTableDAL<SB_SDSNBA_CZ_QYHB_BTEntity>
    {
        public SB_SDSNBA_CZ_QYHB_BTDAL()
            : base("SB_SDSNBA_CZ_QYHB_BT", "ZJ")
        {
            // Entries run in alphabetical order, each name mapped to itself; a new column needs a
            // line here to be registered in entityMap.
            entityMap.Add("BHBFZYJSJC", "BHBFZYJSJC");
            entityMap.Add("BHBZCYJSJC", "BHBZCYJSJC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FGQZFE_GY", "FGQZFE_GY");
            entityMap.Add("FGQZFE_JS", "FGQZFE_JS");
            entityMap.Add("FQQRDSR", "FQQRDSR");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("GQZFE_GY", "GQZFE_GY");
            entityMap.Add("GQZFE_JS", "GQZFE_JS");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GZLL", "GZLL");
            entityMap.Add("HBFZJSJC", "HBFZJSJC");
            entityMap.Add("HBJYZFZE", "HBJYZFZE");
            entityMap.Add("HBQYMC", "HBQYMC");
            entityMap.Add("HBQYSH", "HBQYSH");
            entityMap.Add("HBQYSWJG", "HBQYSWJG");
            entityMap.Add("HBZCYJSJC", "HBZCYJSJC");
            entityMap.Add("JSNX", "JSNX");
            entityMap.Add("JZCGYJZ", "JZCGYJZ");
            entityMap.Add("KSDXE", "KSDXE");
            entityMap.Add("KSNX", "KSNX");
            entityMap.Add("MBDKSE", "MBDKSE");
            entityMap.Add("SBQYMC", "SBQYMC");
            entityMap.Add("SFHB", "SFHB");
            entityMap.Add("WQRDZCSS", "WQRDZCSS");
            entityMap.Add("ZFZEBL", "ZFZEBL");
            entityMap.Add("ZJ", "ZJ");
            // ZRSDHSS follows ZJ because the list is alphabetical, so unlike most sibling classes
            // the key column is not the last entry.
            entityMap.Add("ZRSDHSS", "ZRSDHSS");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_QYHB_BT中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_QYHB_BTEntity QuerySB_SDSNBA_CZ_QYHB_BTByGUID(string queryGUID)
        {
            // KeyColumn comes from the base, so this lookup follows the ZJ argument given in the
            // constructor rather than a literal here.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_QYHB_BT中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_BTEntity> QuerySB_SDSNBA_CZ_QYHB_BTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_QYHB_BT中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_BTEntity> ScreenSB_SDSNBA_CZ_QYHB_BT(SB_SDSNBA_CZ_QYHB_BTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_QYHB_BT中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYHB_BT(SB_SDSNBA_CZ_QYHB_BTEntity entity)
        {
            // The whole entity, all 30 mapped fields, goes to InsertRow; its int result is
            // returned unchanged.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_QYHB_BT中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYHB_BT(SB_SDSNBA_CZ_QYHB_BTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_QYHB_BT中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYHB_BT(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
