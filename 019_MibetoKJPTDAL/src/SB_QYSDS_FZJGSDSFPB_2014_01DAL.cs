/*
 * Gives typed access to table SB_QYSDS_FZJGSDSFPB_2014_01 by forwarding to BaseTableDAL. The
 * constructor fixes the table name and key column "ZJ" and maps eleven columns to themselves,
 * starting with ZJ. Each method passes its argument to a single inherited helper and returns that
 * result. Rows are deleted either by ZJ key or by CZWDBH value.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_QYSDS_FZJGSDSFPB_2014_01表操作类
    /// </summary>
    public class SB_QYSDS_FZJGSDSFPB_2014_01DAL : BaseTableDAL<SB_QYSDS_FZJGSDSFPB_2014_01Entity>
    {
        /// <summary>
        /// The "ZJ" argument is the column KeyColumn names in the by-key lookup and delete.
        /// </summary>
        public SB_QYSDS_FZJGSDSFPB_2014_01DAL()
            : base("SB_QYSDS_FZJGSDSFPB_2014_01", "ZJ")
        {
            // The same eleven columns as SB_QYSDSNB_FZJG_2014_01 are mapped, in a different order,
            // each to its own name.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("ZJGNSRSBH", "ZJGNSRSBH");
            entityMap.Add("YNSDSE", "YNSDSE");
            entityMap.Add("ZJGFTSDSE", "ZJGFTSDSE");
            entityMap.Add("ZJGCZJZFPSDSE", "ZJGCZJZFPSDSE");
            entityMap.Add("FZJGFTSDSE", "FZJGFTSDSE");
            entityMap.Add("ZJGMC", "ZJGMC");
        }

        /// <summary>
        /// 根据GUID查询表SB_QYSDS_FZJGSDSFPB_2014_01中一条记录
        /// </summary>
        public SB_QYSDS_FZJGSDSFPB_2014_01Entity QuerySB_QYSDS_FZJGSDSFPB_2014_01ByGUID(string queryGUID)
        {
            // queryGUID must be a ZJ value, since the lookup goes through KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_QYSDS_FZJGSDSFPB_2014_01中所有记录
        /// </summary>
        public List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> QuerySB_QYSDS_FZJGSDSFPB_2014_01All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_QYSDS_FZJGSDSFPB_2014_01中的记录
        /// </summary>
        public List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            // Filtering is decided by ScreenRows from the passed entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_QYSDS_FZJGSDSFPB_2014_01中一条记录
        /// </summary>
        public int InsertSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_QYSDS_FZJGSDSFPB_2014_01中一条记录
        /// </summary>
        public int UpdateSB_QYSDS_FZJGSDSFPB_2014_01(SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            // Delegates to UpdateRow; the row it targets is chosen in the base class.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_QYSDS_FZJGSDSFPB_2014_01中一条记录
        /// </summary>
        public int DeleteSB_QYSDS_FZJGSDSFPB_2014_01(string deleteGUID)
        {
            // Deletes by ZJ value, with deleteGUID passed on unchecked.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_QYSDS_FZJGSDSFPB_2014_01中的记录
        /// </summary>
        public int DeleteSB_QYSDS_FZJGSDSFPB_2014_01ByCZWDBH(string CZWDBH)
        {
            // The column is the literal "CZWDBH", so this can remove all rows sharing that value,
            // unlike the single-key delete.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
