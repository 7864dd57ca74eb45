/*
 * Wraps table SB_QYSDSBLBT on top of BaseTableDAL, with CZWDBH rather than ZJ as the key column.
 * The constructor registers the table name, that key and nineteen self-mapped columns; ZJ is not
 * among them. Each public method forwards its argument to one inherited helper, so the "ByGUID"
 * lookup and the delete both match on CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_QYSDSBLBT表操作类
    /// </summary>
    public class SB_QYSDSBLBTDAL : BaseTableDAL<SB_QYSDSBLBTEntity>
    {
        /// <summary>
        /// Passing "CZWDBH" here makes KeyColumn refer to CZWDBH, so every by-key call in this
        /// class is keyed on that column.
        /// </summary>
        public SB_QYSDSBLBTDAL()
            : base("SB_QYSDSBLBT", "CZWDBH")
        {
            // Identity mappings only; no ZJ entry exists, in line with the key being CZWDBH.
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CYRS", "CYRS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HYLX", "HYLX");
            entityMap.Add("HYMX_DM", "HYMX_DM");
            entityMap.Add("HYMX_MC", "HYMX_MC");
            entityMap.Add("ISXXWLQY", "ISXXWLQY");
            entityMap.Add("ISXZHY", "ISXZHY");
            entityMap.Add("QYCYRS", "QYCYRS");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("ZCZE", "ZCZE");
        }

        /// <summary>
        /// 根据GUID查询表SB_QYSDSBLBT中一条记录
        /// </summary>
        public SB_QYSDSBLBTEntity QuerySB_QYSDSBLBTByGUID(string queryGUID)
        {
            // Despite the parameter name, the value is matched against CZWDBH, the key column set
            // in the constructor.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_QYSDSBLBT中所有记录
        /// </summary>
        public List<SB_QYSDSBLBTEntity> QuerySB_QYSDSBLBTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_QYSDSBLBT中的记录
        /// </summary>
        public List<SB_QYSDSBLBTEntity> ScreenSB_QYSDSBLBT(SB_QYSDSBLBTEntity entity)
        {
            // Filtering is entirely up to ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_QYSDSBLBT中一条记录
        /// </summary>
        public int InsertSB_QYSDSBLBT(SB_QYSDSBLBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_QYSDSBLBT中一条记录
        /// </summary>
        public int UpdateSB_QYSDSBLBT(SB_QYSDSBLBTEntity entity)
        {
            // UpdateRow gets the whole entity; how it picks the target row is up to the base
            // class.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_QYSDSBLBT中一条记录
        /// </summary>
        public int DeleteSB_QYSDSBLBT(string deleteGUID)
        {
            // Deletes by KeyColumn, which here is CZWDBH, so the argument must be a CZWDBH value.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
