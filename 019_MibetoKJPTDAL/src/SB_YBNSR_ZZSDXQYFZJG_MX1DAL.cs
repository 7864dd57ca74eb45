/*
 * Connects table SB_YBNSR_ZZSDXQYFZJG_MX1 to its entity through BaseTableDAL, with "ZJ" as the key
 * column and a twelve-entry name map built in the constructor. Reads go by key, by full scan or by
 * an entity filter. Writes go by insert, update, key delete or delete of all rows sharing a
 * CZWDBH. No method holds logic of its own, so behaviour on empty or missing rows is decided by
 * the base class.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSDXQYFZJG_MX1表操作类
    /// </summary>
    public class SB_YBNSR_ZZSDXQYFZJG_MX1DAL : BaseTableDAL<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>
    {
        /// <summary>
        /// The map is filled alphabetically and ends with the key ZJ; each entry uses one name for
        /// both sides.
        /// </summary>
        public SB_YBNSR_ZZSDXQYFZJG_MX1DAL()
            : base("SB_YBNSR_ZZSDXQYFZJG_MX1", "ZJ")
        {
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBSE", "CBSE");
            entityMap.Add("CBXSE", "CBXSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XM", "XM");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YJSE", "YJSE");
            entityMap.Add("YSK", "YSK");
            entityMap.Add("YZL", "YZL");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_YBNSR_ZZSDXQYFZJG_MX1中一条记录
        /// </summary>
        public SB_YBNSR_ZZSDXQYFZJG_MX1Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(string queryGUID)
        {
            // Uses the base class's KeyColumn with the given GUID and returns the first row found.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_YBNSR_ZZSDXQYFZJG_MX1中所有记录
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> QuerySB_YBNSR_ZZSDXQYFZJG_MX1All()
        {
            // Applies no filter at all, so the list grows with every row stored in the table.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSDXQYFZJG_MX1中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSDXQYFZJG_MX1中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSDXQYFZJG_MX1(SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSDXQYFZJG_MX1中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSDXQYFZJG_MX1中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSDXQYFZJG_MX1中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX1ByCZWDBH(string CZWDBH)
        {
            // Removes every row with the given CZWDBH, unlike the key delete above, so more than
            // one row can go in one call.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
