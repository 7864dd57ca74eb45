/*
 * Serves table SB_QYSDSNB_FZJG_2014_02 through BaseTableDAL. The constructor registers the table
 * name, key column "ZJ" and fourteen identity column mappings. Each method forwards its argument
 * to one inherited helper and returns the result unchanged. Deletion is available by ZJ key and by
 * CZWDBH value.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_QYSDSNB_FZJG_2014_02表操作类
    /// </summary>
    public class SB_QYSDSNB_FZJG_2014_02DAL : BaseTableDAL<SB_QYSDSNB_FZJG_2014_02Entity>
    {
        /// <summary>
        /// The "ZJ" argument is what KeyColumn resolves to in this class.
        /// </summary>
        public SB_QYSDSNB_FZJG_2014_02DAL()
            : base("SB_QYSDSNB_FZJG_2014_02", "ZJ")
        {
            // Identity mappings for fourteen columns; the XXDFJMFD/XXDFJMJE spellings here differ
            // from the XSDFJMFD/XSDFJMJE columns mapped for SB_QYSDS_FZJGSDSFPB_2014_02, so each
            // class has to use its own table's names.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FPBL", "FPBL");
            entityMap.Add("FPSDSE", "FPSDSE");
            entityMap.Add("FZJGMC", "FZJGMC");
            entityMap.Add("FZJGNSRSBH", "FZJGNSRSBH");
            entityMap.Add("XXDFJMFD", "XXDFJMFD");
            entityMap.Add("XXDFJMJE", "XXDFJMJE");
            entityMap.Add("YYSR", "YYSR");
            entityMap.Add("ZCZE", "ZCZE");
            entityMap.Add("ZGXQ", "ZGXQ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_QYSDSNB_FZJG_2014_02中一条记录
        /// </summary>
        public SB_QYSDSNB_FZJG_2014_02Entity QuerySB_QYSDSNB_FZJG_2014_02ByGUID(string queryGUID)
        {
            // queryGUID is looked up in the ZJ column through KeyColumn.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_QYSDSNB_FZJG_2014_02中所有记录
        /// </summary>
        public List<SB_QYSDSNB_FZJG_2014_02Entity> QuerySB_QYSDSNB_FZJG_2014_02All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_QYSDSNB_FZJG_2014_02中的记录
        /// </summary>
        public List<SB_QYSDSNB_FZJG_2014_02Entity> ScreenSB_QYSDSNB_FZJG_2014_02(SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            // No filter logic lives here; ScreenRows interprets the entity.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_QYSDSNB_FZJG_2014_02中一条记录
        /// </summary>
        public int InsertSB_QYSDSNB_FZJG_2014_02(SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_QYSDSNB_FZJG_2014_02中一条记录
        /// </summary>
        public int UpdateSB_QYSDSNB_FZJG_2014_02(SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            // UpdateRow gets the entity whole, and its int result comes back unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_QYSDSNB_FZJG_2014_02中一条记录
        /// </summary>
        public int DeleteSB_QYSDSNB_FZJG_2014_02(string deleteGUID)
        {
            // Removes by key value with no check on deleteGUID.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_QYSDSNB_FZJG_2014_02中的记录
        /// </summary>
        public int DeleteSB_QYSDSNB_FZJG_2014_02ByCZWDBH(string CZWDBH)
        {
            // The literal "CZWDBH" must match the mapped column name; one call can affect many
            // rows.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
