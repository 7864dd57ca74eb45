/*
 * Maps the SB_YBNSR_ZZSSBFB1 table onto its entity through the inherited BaseTableDAL operations.
 * The constructor sets ZJ as the key and registers the widest column list among the detail tables
 * here. The methods let callers filter by example, insert, update, delete one row by key, or
 * delete by CZWDBH, the column that SB_YBNSR_ZZSSBBTDAL uses as its key.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSSBFB1表操作类
    /// </summary>
    public class SB_YBNSR_ZZSSBFB1DAL : BaseTableDAL<SB_YBNSR_ZZSSBFB1Entity>
    {
        /// <summary>
        /// Table name and ZJ key go to the base constructor, which runs before any map entries are
        /// added.
        /// </summary>
        public SB_YBNSR_ZZSSBFB1DAL()
            : base("SB_YBNSR_ZZSSBFB1", "ZJ")
        {
            // Twenty-two identical property and column names. The name column appears as BBXMMC1
            // through BBXMMC4 rather than as the single BBXMMC used by the sibling tables, so any
            // code that expects BBXMMC will not find it here.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("KJZP_XS", "KJZP_XS");
            entityMap.Add("KJZP_SE", "KJZP_SE");
            entityMap.Add("KJQTFP_XS", "KJQTFP_XS");
            entityMap.Add("KJQTFP_SE", "KJQTFP_SE");
            entityMap.Add("WKJFP_XS", "WKJFP_XS");
            entityMap.Add("WKJFP_SE", "WKJFP_SE");
            entityMap.Add("NSJCTZ_XS", "NSJCTZ_XS");
            entityMap.Add("NSJCTZ_SE", "NSJCTZ_SE");
            entityMap.Add("HJ_XS", "HJ_XS");
            entityMap.Add("HJ_SE", "HJ_SE");
            entityMap.Add("HJ_JSHJ", "HJ_JSHJ");
            entityMap.Add("KCJE", "KCJE");
            entityMap.Add("KCH_XS", "KCH_XS");
            entityMap.Add("KCH_SE", "KCH_SE");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("BBXMMC3", "BBXMMC3");
            entityMap.Add("BBXMMC4", "BBXMMC4");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSSBFB1中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB1Entity> ScreenSB_YBNSR_ZZSSBFB1(SB_YBNSR_ZZSSBFB1Entity entity)
        {
            // The whole entity is handed to ScreenRows as the filter; the base class decides which
            // of its properties count as criteria.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSSBFB1中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBFB1(SB_YBNSR_ZZSSBFB1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSSBFB1中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBFB1(SB_YBNSR_ZZSSBFB1Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSSBFB1中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBFB1(string deleteGUID)
        {
            // Uses the inherited KeyColumn, so the string is compared against the key and not
            // against CZWDBH.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSSBFB1中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBFB1ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally, so this can reach every row sharing that value, unlike the
            // key-based delete above.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
