/*
 * Gives typed data access to table SB_NDGLYWWLBT by forwarding every call to BaseTableDAL. The
 * constructor passes the table name and "ZJ" as key column and fills entityMap with eighteen
 * same-named columns. Unlike the line tables of this group, this class has no delete by CZWDBH, so
 * rows can only be removed one key at a time.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_NDGLYWWLBT表操作类
    /// </summary>
    public class SB_NDGLYWWLBTDAL : BaseTableDAL<SB_NDGLYWWLBTEntity>
    {
        /// <summary>
        /// "ZJ" set here is the column that KeyColumn names in the ByGUID query and the delete.
        /// </summary>
        public SB_NDGLYWWLBTDAL()
            : base("SB_NDGLYWWLBT", "ZJ")
        {
            // Every column maps to itself; F_SQZB_ZJ is a separate column from the key ZJ and has
            // its own entry.
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZDWTZQK", "CZDWTZQK");
            entityMap.Add("CZDWZFKXQK", "CZDWZFKXQK");
            entityMap.Add("CZGLGXHGLJY", "CZGLGXHGLJY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("FDDBR", "FDDBR");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("SSND", "SSND");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_NDGLYWWLBT中一条记录
        /// </summary>
        public SB_NDGLYWWLBTEntity QuerySB_NDGLYWWLBTByGUID(string queryGUID)
        {
            // queryGUID is compared with ZJ through KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_NDGLYWWLBT中所有记录
        /// </summary>
        public List<SB_NDGLYWWLBTEntity> QuerySB_NDGLYWWLBTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_NDGLYWWLBT中的记录
        /// </summary>
        public List<SB_NDGLYWWLBTEntity> ScreenSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            // ScreenRows decides which fields of the entity become filter conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_NDGLYWWLBT中一条记录
        /// </summary>
        public int InsertSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_NDGLYWWLBT中一条记录
        /// </summary>
        public int UpdateSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            // Update is delegated whole to UpdateRow, and its int result is returned as-is.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_NDGLYWWLBT中一条记录
        /// </summary>
        public int DeleteSB_NDGLYWWLBT(string deleteGUID)
        {
            // The only delete this class offers; it works by key value, so removing all rows for
            // one CZWDBH would need a query first.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
