/*
 * Maps the SB_JRQYCWBBBT table onto SB_JRQYCWBBBTEntity through BaseTableDAL. Unlike the other
 * classes here, it passes "CZWDBH" as the key column, and it adds no ZJ entry to entityMap. The
 * lookup, list, screen, insert, update and delete methods each make one inherited call and return
 * its result unchanged. The by-GUID lookup and delete filter on the inherited KeyColumn, which
 * this class sets up with "CZWDBH".
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBBBT表操作类
    /// </summary>
    public class SB_JRQYCWBBBTDAL : BaseTableDAL<SB_JRQYCWBBBTEntity>
    {
        /// <summary>
        /// The key argument here is "CZWDBH", not "ZJ", so every KeyColumn-based call in this class
        /// works from that column.
        /// </summary>
        public SB_JRQYCWBBBTDAL()
            : base("SB_JRQYCWBBBT", "CZWDBH")
        {
            // Ten same-named pairs, starting with the key column CZWDBH itself; F_SQZB_ZJ is
            // mapped as an ordinary column.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSJSRQ", "SSJSRQ");
            entityMap.Add("SSKSRQ", "SSKSRQ");
            entityMap.Add("TBRQ", "TBRQ");
            entityMap.Add("TBZT", "TBZT");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBBBT中一条记录
        /// </summary>
        public SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(string queryGUID)
        {
            // The queryGUID argument is matched on KeyColumn, which here comes from "CZWDBH".
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBBBT中所有记录
        /// </summary>
        public List<SB_JRQYCWBBBTEntity> QuerySB_JRQYCWBBBTAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBBBT中的记录
        /// </summary>
        public List<SB_JRQYCWBBBTEntity> ScreenSB_JRQYCWBBBT(SB_JRQYCWBBBTEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBBBT中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBBBT(SB_JRQYCWBBBTEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBBBT中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBBBT(SB_JRQYCWBBBTEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBBBT中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBBBT(string deleteGUID)
        {
            // Deletes through KeyColumn, set up from "CZWDBH" in this class, so the deleteGUID
            // argument is compared against that column.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
