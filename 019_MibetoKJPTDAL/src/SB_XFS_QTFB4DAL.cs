/*
 * Wraps the SB_XFS_QTFB4 table for SB_XFS_QTFB4Entity, with a column list identical to
 * SB_XFS_QTFB2's. Construction hands "SB_XFS_QTFB4" and "ZJ" to BaseTableDAL, then fills entityMap
 * with one same-named pair per column. After that, lookups, screening, inserts, updates and
 * deletes are single calls into the base. The class declares no fields of its own, so all its
 * state lives in the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_QTFB4表操作类
    /// </summary>
    public class SB_XFS_QTFB4DAL : BaseTableDAL<SB_XFS_QTFB4Entity>
    {
        /// <summary>
        /// Registers 28 columns, from ZJ to CHFZQXSYKC, each mapped to an identical name. They
        /// appear in the same order as in the SB_XFS_QTFB2 constructor.
        /// </summary>
        public SB_XFS_QTFB4DAL()
            : base("SB_XFS_QTFB4", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("HZP", "HZP");
            entityMap.Add("JYSS", "JYSS");
            entityMap.Add("GZSS10", "GZSS10");
            entityMap.Add("BPYH", "BPYH");
            entityMap.Add("QCLT", "QCLT");
            entityMap.Add("MTC250YX", "MTC250YX");
            entityMap.Add("MTC250YS", "MTC250YS");
            entityMap.Add("GRFQJQJ", "GRFQJQJ");
            entityMap.Add("GDSB", "GDSB");
            entityMap.Add("YT", "YT");
            entityMap.Add("MZYCXKZ", "MZYCXKZ");
            entityMap.Add("SMDB", "SMDB");
            entityMap.Add("XJT", "XJT");
            entityMap.Add("NT", "NT");
            entityMap.Add("XQSSJZBYS", "XQSSJZBYS");
            entityMap.Add("JYHBJSS", "JYHBJSS");
            entityMap.Add("GZSS5", "GZSS5");
            entityMap.Add("GDHFHFP", "GDHFHFP");
            entityMap.Add("ZWXLT", "ZWXLT");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("CHFXQC", "CHFXQC");
            entityMap.Add("CHFSYC", "CHFSYC");
            entityMap.Add("CHFZQXSYKC", "CHFZQXSYKC");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_QTFB4中一条记录
        /// </summary>
        public SB_XFS_QTFB4Entity QuerySB_XFS_QTFB4ByGUID(string queryGUID)
        {
            // KeyColumn is passed rather than "ZJ" written out. The returned entity is exactly
            // what QueryFirstBy produces.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_QTFB4中所有记录
        /// </summary>
        public List<SB_XFS_QTFB4Entity> QuerySB_XFS_QTFB4All()
        {
            // Applies no filter and returns QueryAllRows' list directly.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_QTFB4中的记录
        /// </summary>
        public List<SB_XFS_QTFB4Entity> ScreenSB_XFS_QTFB4(SB_XFS_QTFB4Entity entity)
        {
            // The entity passed in carries the screening values; ScreenRows alone turns them into
            // a result list.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_QTFB4中一条记录
        /// </summary>
        public int InsertSB_XFS_QTFB4(SB_XFS_QTFB4Entity entity)
        {
            // The int that InsertRow returns is passed through without interpretation.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_QTFB4中一条记录
        /// </summary>
        public int UpdateSB_XFS_QTFB4(SB_XFS_QTFB4Entity entity)
        {
            // The row to change is chosen by UpdateRow from the entity, not by any argument here.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_QTFB4中一条记录
        /// </summary>
        public int DeleteSB_XFS_QTFB4(string deleteGUID)
        {
            // The GUID delete and the GUID lookup above both match on KeyColumn.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_QTFB4中的记录
        /// </summary>
        public int DeleteSB_XFS_QTFB4ByCZWDBH(string CZWDBH)
        {
            // Deletes by CZWDBH rather than by the key column.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
