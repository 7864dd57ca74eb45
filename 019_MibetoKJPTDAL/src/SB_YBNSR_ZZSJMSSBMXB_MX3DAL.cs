/*
 * Maps table SB_YBNSR_ZZSJMSSBMXB_MX3 onto its entity through BaseTableDAL, with "ZJ" as key and
 * twelve same-name column pairs. Its map matches MX2's except that JSXZDM and JSXZMC are absent
 * and XM is present. The methods forward in the same way, so how rows are read or written is set
 * by the base class.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSJMSSBMXB_MX3表操作类
    /// </summary>
    public class SB_YBNSR_ZZSJMSSBMXB_MX3DAL : BaseTableDAL<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>
    {
        /// <summary>
        /// The twelve entries are alphabetical, with ZJ last, and ZJ must agree with the key string
        /// given to the base.
        /// </summary>
        public SB_YBNSR_ZZSJMSSBMXB_MX3DAL()
            : base("SB_YBNSR_ZZSJMSSBMXB_MX3", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("KCHMSXSE", "KCHMSXSE");
            entityMap.Add("LC", "LC");
            entityMap.Add("MSE", "MSE");
            entityMap.Add("MZXSE", "MZXSE");
            entityMap.Add("SJKCJE", "SJKCJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZSJMSSBMXB_MX3中一条记录
        /// </summary>
        public SB_YBNSR_ZZSJMSSBMXB_MX3Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(string queryGUID)
        {
            // Returns the first row whose base KeyColumn equals the GUID.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZSJMSSBMXB_MX3中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> QuerySB_YBNSR_ZZSJMSSBMXB_MX3All()
        {
            // Reads the whole table with no condition.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSJMSSBMXB_MX3中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            // Filter conditions come only from ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSJMSSBMXB_MX3中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSJMSSBMXB_MX3(SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSJMSSBMXB_MX3中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSJMSSBMXB_MX3中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSJMSSBMXB_MX3中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX3ByCZWDBH(string CZWDBH)
        {
            // Removes all rows under this CZWDBH, so more than one can be deleted and counted.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
