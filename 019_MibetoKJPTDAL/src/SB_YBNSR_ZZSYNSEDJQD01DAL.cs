/*
 * Gives the SB_YBNSR_ZZSYNSEDJQD01 table typed access through BaseTableDAL, with ZJ as the key and
 * twelve columns mapped under their own names. The public methods each forward to one base call
 * for screening by example, insert, update, delete by key and delete by CZWDBH. The CZWDBH column
 * matches by name the key column of SB_YBNSR_ZZSSBBTDAL.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSYNSEDJQD01表操作类
    /// </summary>
    public class SB_YBNSR_ZZSYNSEDJQD01DAL : BaseTableDAL<SB_YBNSR_ZZSYNSEDJQD01Entity>
    {
        /// <summary>
        /// ZJ becomes the key column in the base class.
        /// </summary>
        public SB_YBNSR_ZZSYNSEDJQD01DAL()
            : base("SB_YBNSR_ZZSYNSEDJQD01", "ZJ")
        {
            // Twelve identical pairs. FPDM, FPHM, ISRZ and RQ appear only in this table's map
            // among the classes here.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJPZLB", "DJPZLB");
            entityMap.Add("FPDM", "FPDM");
            entityMap.Add("FPHM", "FPHM");
            entityMap.Add("ISRZ", "ISRZ");
            entityMap.Add("JSHJJE", "JSHJJE");
            entityMap.Add("RQ", "RQ");
            entityMap.Add("XMNR", "XMNR");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSYNSEDJQD01中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD01Entity> ScreenSB_YBNSR_ZZSYNSEDJQD01(SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            // ScreenRows takes the entity as the filter and returns a list.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSYNSEDJQD01中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSYNSEDJQD01(SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSYNSEDJQD01中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSYNSEDJQD01(SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSYNSEDJQD01中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSYNSEDJQD01(string deleteGUID)
        {
            // Key match through the inherited KeyColumn; the int comes back unchanged from
            // DeleteRows.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSYNSEDJQD01中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSYNSEDJQD01ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH directly, so this can clear every row carrying that value rather than
            // one row by key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
