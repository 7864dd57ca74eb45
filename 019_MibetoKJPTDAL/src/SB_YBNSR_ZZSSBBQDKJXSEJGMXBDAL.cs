/*
 * Gives typed access to the SB_YBNSR_ZZSSBBQDKJXSEJGMXB table by wrapping the generic row
 * operations inherited from BaseTableDAL. The constructor fixes the table name and key column and
 * fills entityMap. Every public method then forwards to a single base call, so the SQL and the
 * result shaping live in the base class. Rows carry a CZWDBH column, the same name
 * SB_YBNSR_ZZSSBBTDAL uses as its key, and they can be deleted either by key or by CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSSBBQDKJXSEJGMXB表操作类
    /// </summary>
    public class SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL : BaseTableDAL<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>
    {
        /// <summary>
        /// Names the table and gives ZJ as its key column; the base constructor runs before the map
        /// below is filled.
        /// </summary>
        public SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL()
            : base("SB_YBNSR_ZZSSBBQDKJXSEJGMXB", "ZJ")
        {
            // Each pair links an entity property name to a column name, and all nine pairs here
            // use the same string on both sides.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JE", "JE");
            entityMap.Add("LC", "LC");
            entityMap.Add("SE", "SE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSSBBQDKJXSEJGMXB中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSSBBQDKJXSEJGMXB中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBBQDKJXSEJGMXB(SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSSBBQDKJXSEJGMXB中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBBQDKJXSEJGMXB(SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSSBBQDKJXSEJGMXB中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBBQDKJXSEJGMXB(string deleteGUID)
        {
            // Matches on the inherited KeyColumn rather than a literal, and returns the int from
            // DeleteRows unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSSBBQDKJXSEJGMXB中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBBQDKJXSEJGMXBByCZWDBH(string CZWDBH)
        {
            // The column is named as a literal, so the match is on CZWDBH and not on the key; one
            // call can therefore reach several rows that share that value.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
