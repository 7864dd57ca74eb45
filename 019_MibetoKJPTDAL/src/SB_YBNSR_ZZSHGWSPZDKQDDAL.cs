/*
 * Lets callers screen, insert, update and delete rows of table SB_YBNSR_ZZSHGWSPZDKQD through
 * BaseTableDAL, with "ZJ" as key and a thirteen-entry name map built in the constructor. There is
 * no read by key or full read here; any lookup goes through ScreenRows with a filled entity.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSHGWSPZDKQD表操作类
    /// </summary>
    public class SB_YBNSR_ZZSHGWSPZDKQDDAL : BaseTableDAL<SB_YBNSR_ZZSHGWSPZDKQDEntity>
    {
        /// <summary>
        /// Each pair below maps a name to itself, in alphabetical order.
        /// </summary>
        public SB_YBNSR_ZZSHGWSPZDKQDDAL()
            : base("SB_YBNSR_ZZSHGWSPZDKQD", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDZCBJ", "GDZCBJ");
            entityMap.Add("JKKADM", "JKKADM");
            entityMap.Add("JKKAMC", "JKKAMC");
            entityMap.Add("JZJTBJ", "JZJTBJ");
            entityMap.Add("SKJE", "SKJE");
            entityMap.Add("TFRQ", "TFRQ");
            // ZJ is listed in the map as well as passed to the base as the key column, so the two
            // strings must agree.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZYSKSHM", "ZYSKSHM");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSHGWSPZDKQD中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> ScreenSB_YBNSR_ZZSHGWSPZDKQD(SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            // Filtering is left entirely to ScreenRows; nothing is added here.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSHGWSPZDKQD中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSHGWSPZDKQD(SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSHGWSPZDKQD中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSHGWSPZDKQD(SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSHGWSPZDKQD中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHGWSPZDKQD(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSHGWSPZDKQD中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHGWSPZDKQDByCZWDBH(string CZWDBH)
        {
            // Deletes every row with a matching CZWDBH, so the returned count can be greater than
            // one.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
