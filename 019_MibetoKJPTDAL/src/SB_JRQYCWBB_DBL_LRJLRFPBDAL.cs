/*
 * Binds the SB_JRQYCWBB_DBL_LRJLRFPB table to its entity class through BaseTableDAL, with "ZJ" as
 * the key. Its entityMap lists ZJ first, then CZWDBH and CZWDXH, then two numbered sets of four
 * columns each (suffix 1 and suffix 2). Every public method wraps one inherited call and returns
 * its result unchanged. Rows can be deleted by key or by CZWDBH through the same DeleteRows
 * method.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JRQYCWBB_DBL_LRJLRFPB表操作类
    /// </summary>
    public class SB_JRQYCWBB_DBL_LRJLRFPBDAL : BaseTableDAL<SB_JRQYCWBB_DBL_LRJLRFPBEntity>
    {
        /// <summary>
        /// The base gets the table name and "ZJ", and KeyColumn-based calls below depend on that
        /// second argument.
        /// </summary>
        public SB_JRQYCWBB_DBL_LRJLRFPBDAL()
            : base("SB_JRQYCWBB_DBL_LRJLRFPB", "ZJ")
        {
            // Each entry maps a name to the same string; the suffixed names are distinct columns,
            // so BBXMBM1 and BBXMBM2 each need their own entry.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("SNS1", "SNS1");
            entityMap.Add("BNS1", "BNS1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("SNS2", "SNS2");
            entityMap.Add("BNS2", "BNS2");
        }

        /// <summary>
        /// 根据GUID查询表SB_JRQYCWBB_DBL_LRJLRFPB中一条记录
        /// </summary>
        public SB_JRQYCWBB_DBL_LRJLRFPBEntity QuerySB_JRQYCWBB_DBL_LRJLRFPBByGUID(string queryGUID)
        {
            // Filters on the inherited KeyColumn and returns QueryFirstBy's single entity
            // unchanged.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_JRQYCWBB_DBL_LRJLRFPB中所有记录
        /// </summary>
        public List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> QuerySB_JRQYCWBB_DBL_LRJLRFPBAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JRQYCWBB_DBL_LRJLRFPB中的记录
        /// </summary>
        public List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            // Forwards the sample entity to ScreenRows and returns its list as is.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JRQYCWBB_DBL_LRJLRFPB中一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JRQYCWBB_DBL_LRJLRFPB中一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JRQYCWBB_DBL_LRJLRFPB中一条记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_DBL_LRJLRFPB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_JRQYCWBB_DBL_LRJLRFPB中的记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_DBL_LRJLRFPBByCZWDBH(string CZWDBH)
        {
            // Uses the literal "CZWDBH" in place of KeyColumn, so the filter is on that column;
            // renaming it means editing both this string and its map entry.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
