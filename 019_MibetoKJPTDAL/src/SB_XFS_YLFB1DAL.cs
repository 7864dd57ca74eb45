/*
 * Covers the SB_XFS_YLFB1 table for SB_XFS_YLFB1Entity using BaseTableDAL. The constructor gives
 * the base the table name and "ZJ" and registers six same-named columns. Each public method
 * forwards one call to a base helper, keyed on KeyColumn for GUID operations and on CZWDBH for the
 * extra delete.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_YLFB1表操作类
    /// </summary>
    public class SB_XFS_YLFB1DAL : BaseTableDAL<SB_XFS_YLFB1Entity>
    {
        /// <summary>
        /// This map is the shortest in this document: ZJ, CZWDBH, CZWDXH, BBXMBM, BBXMMC and JE.
        /// </summary>
        public SB_XFS_YLFB1DAL()
            : base("SB_XFS_YLFB1", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("JE", "JE");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_YLFB1中一条记录
        /// </summary>
        public SB_XFS_YLFB1Entity QuerySB_XFS_YLFB1ByGUID(string queryGUID)
        {
            // KeyColumn is the match column, and the first matching entity comes from
            // QueryFirstBy.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_YLFB1中所有记录
        /// </summary>
        public List<SB_XFS_YLFB1Entity> QuerySB_XFS_YLFB1All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_YLFB1中的记录
        /// </summary>
        public List<SB_XFS_YLFB1Entity> ScreenSB_XFS_YLFB1(SB_XFS_YLFB1Entity entity)
        {
            // ScreenRows takes its criteria from the entity; nothing is added here.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_YLFB1中一条记录
        /// </summary>
        public int InsertSB_XFS_YLFB1(SB_XFS_YLFB1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_YLFB1中一条记录
        /// </summary>
        public int UpdateSB_XFS_YLFB1(SB_XFS_YLFB1Entity entity)
        {
            // UpdateRow reads the target row from the entity and returns an int, which is passed
            // on.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_YLFB1中一条记录
        /// </summary>
        public int DeleteSB_XFS_YLFB1(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_YLFB1中的记录
        /// </summary>
        public int DeleteSB_XFS_YLFB1ByCZWDBH(string CZWDBH)
        {
            // Uses the literal CZWDBH column, one of the six entries registered in the
            // constructor.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
