/*
 * Gives typed access to the SB_XFS_CPYZSPM table through SB_XFS_CPYZSPMEntity. The constructor
 * gives the base the table name and ZJ and maps eight columns. Unlike most tables here, it has no
 * CZWDXH, BBXMBM or BBXMMC pair. Each public method is a pass-through to an inherited BaseTableDAL
 * helper.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_CPYZSPM表操作类
    /// </summary>
    public class SB_XFS_CPYZSPMDAL : BaseTableDAL<SB_XFS_CPYZSPMEntity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name. Every pair has the same string for field and
        /// column.
        /// </summary>
        public SB_XFS_CPYZSPMDAL()
            : base("SB_XFS_CPYZSPM", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            // Only ZJ and CZWDBH are shared with the other tables in this document. The remaining
            // pairs are this table's own columns.
            entityMap.Add("ZSPMDM", "ZSPMDM");
            entityMap.Add("ZSPMMC", "ZSPMMC");
            entityMap.Add("DESL_JLDW", "DESL_JLDW");
            entityMap.Add("SL", "SL");
            entityMap.Add("DESL", "DESL");
            entityMap.Add("CZWDBH", "CZWDBH");
            // LHorHH is mixed case, unlike the other column strings. It must match the entity
            // property and the column spelling exactly as written.
            entityMap.Add("LHorHH", "LHorHH");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_CPYZSPM中一条记录
        /// </summary>
        public SB_XFS_CPYZSPMEntity QuerySB_XFS_CPYZSPMByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn and returns the entity QueryFirstBy yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_CPYZSPM中所有记录
        /// </summary>
        public List<SB_XFS_CPYZSPMEntity> QuerySB_XFS_CPYZSPMAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_CPYZSPM中的记录
        /// </summary>
        public List<SB_XFS_CPYZSPMEntity> ScreenSB_XFS_CPYZSPM(SB_XFS_CPYZSPMEntity entity)
        {
            // ScreenRows decides which fields of the template entity filter the result.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_CPYZSPM中一条记录
        /// </summary>
        public int InsertSB_XFS_CPYZSPM(SB_XFS_CPYZSPMEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_CPYZSPM中一条记录
        /// </summary>
        public int UpdateSB_XFS_CPYZSPM(SB_XFS_CPYZSPMEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_CPYZSPM中一条记录
        /// </summary>
        public int DeleteSB_XFS_CPYZSPM(string deleteGUID)
        {
            // Deletes through KeyColumn, the same column the GUID query uses.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_CPYZSPM中的记录
        /// </summary>
        public int DeleteSB_XFS_CPYZSPMByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally instead of KeyColumn, so the value filters on that column.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
