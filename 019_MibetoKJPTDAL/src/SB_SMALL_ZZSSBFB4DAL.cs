/*
 * Reads and writes the SB_SMALL_ZZSSBFB4 table, whose key is ZJ and whose rows also carry CZWDBH
 * and CZWDXH. The constructor passes the table name and key column to BaseTableDAL and registers
 * the column names in entityMap. Every public method then forwards to a single base helper. Single
 * rows are addressed by ZJ, while the ByCZWDBH delete targets all rows that share one CZWDBH, the
 * value SB_SMALL_ZZSSBBTDAL uses as its key.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBFB4表操作类
    /// </summary>
    public class SB_SMALL_ZZSSBFB4DAL : BaseTableDAL<SB_SMALL_ZZSSBFB4Entity>
    {
        public SB_SMALL_ZZSSBFB4DAL()
            : base("SB_SMALL_ZZSSBFB4", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XH", "XH");
            entityMap.Add("XM", "XM");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQYDJSE", "BQYDJSE");
            entityMap.Add("BQSJDJSE", "BQSJDJSE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("BY", "BY");
        }

        /// <summary>
        /// 根据GUID查询表SB_SMALL_ZZSSBFB4中一条记录
        /// </summary>
        public SB_SMALL_ZZSSBFB4Entity QuerySB_SMALL_ZZSSBFB4ByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_SMALL_ZZSSBFB4中所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBFB4Entity> QuerySB_SMALL_ZZSSBFB4All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SMALL_ZZSSBFB4中的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBFB4Entity> ScreenSB_SMALL_ZZSSBFB4(SB_SMALL_ZZSSBFB4Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SMALL_ZZSSBFB4中一条记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBFB4(SB_SMALL_ZZSSBFB4Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SMALL_ZZSSBFB4中一条记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBFB4(SB_SMALL_ZZSSBFB4Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SMALL_ZZSSBFB4中一条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBFB4(string deleteGUID)
        {
            // deleteGUID is matched against ZJ, this table's own key, so this delete addresses one
            // row rather than a whole CZWDBH group.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_SMALL_ZZSSBFB4中的记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBFB4ByCZWDBH(string CZWDBH)
        {
            // The column is named as a literal instead of KeyColumn, so every row whose CZWDBH
            // equals the argument is a target. Keep this literal in step with the "CZWDBH" entry
            // registered in the constructor.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
