/*
 * Gives typed access to the SB_SDSNBA_CZ_TZMXB table through the generic BaseTableDAL base. The
 * constructor passes the table name and ZJ to the base and registers 25 column entries, each
 * pairing a name with itself. Every public method then forwards to one base helper and returns its
 * result unchanged, so key handling, row mapping and error behaviour all come from the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SDSNBA_CZ_TZMXB表操作类
    /// </summary>
    public class SB_SDSNBA_CZ_TZMXBDAL : BaseTableDAL<SB_SDSNBA_CZ_TZMXBEntity>
    {
        public SB_SDSNBA_CZ_TZMXBDAL()
            : base("SB_SDSNBA_CZ_TZMXB", "ZJ")
        {
            // Entries are alphabetical, which is why ZMJZ ends up after the key column ZJ at the
            // end of the list.
            entityMap.Add("BN", "BN");
            entityMap.Add("BNSSJE", "BNSSJE");
            entityMap.Add("BNZZJE", "BNZZJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DYQRSDSJE", "DYQRSDSJE");
            entityMap.Add("FHBXZCZRSD", "FHBXZCZRSD");
            entityMap.Add("FQJYQRSSSDE", "FQJYQRSSSDE");
            entityMap.Add("FQQRSSSDNX", "FQQRSSSDNX");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYJZ", "GYJZ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JSJC", "JSJC");
            entityMap.Add("NSRSBH", "NSRSBH");
            // QERND, QSANND, QSIND and QYIND are four independent columns; each needs its own
            // entry to be registered in entityMap.
            entityMap.Add("QERND", "QERND");
            entityMap.Add("QSANND", "QSANND");
            entityMap.Add("QSIND", "QSIND");
            entityMap.Add("QYIND", "QYIND");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("SFGLQY", "SFGLQY");
            entityMap.Add("ZCZRSRSXND", "ZCZRSRSXND");
            entityMap.Add("ZGSWJG", "ZGSWJG");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZMJZ", "ZMJZ");
        }

        /// <summary>
        /// 根据GUID查询表SB_SDSNBA_CZ_TZMXB中一条记录
        /// </summary>
        public SB_SDSNBA_CZ_TZMXBEntity QuerySB_SDSNBA_CZ_TZMXBByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SDSNBA_CZ_TZMXB中所有记录
        /// </summary>
        public List<SB_SDSNBA_CZ_TZMXBEntity> QuerySB_SDSNBA_CZ_TZMXBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SDSNBA_CZ_TZMXB中的记录
        /// </summary>
        public List<SB_SDSNBA_CZ_TZMXBEntity> ScreenSB_SDSNBA_CZ_TZMXB(SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SDSNBA_CZ_TZMXB中一条记录
        /// </summary>
        public int InsertSB_SDSNBA_CZ_TZMXB(SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            // The int from InsertRow passes through unchanged; this class sets no fields on the
            // entity before the insert.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SDSNBA_CZ_TZMXB中一条记录
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_TZMXB(SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SDSNBA_CZ_TZMXB中一条记录
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_TZMXB(string deleteGUID)
        {
            // Uses the same KeyColumn as the GUID lookup, so a value read by that method can be
            // passed straight here to remove the row.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
