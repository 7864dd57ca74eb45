/*
 * Gives typed access to the SB_SBGNGL table, keyed on ZJ, through BaseTableDAL. The constructor
 * registers eleven column pairs in entityMap. Besides the constructor, four public methods forward
 * to the base's screen, insert, update and key-delete helpers and return their results unchanged.
 * There is no key lookup and no whole-table read, so screening with an entity is the only way to
 * read rows here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SBGNGL（申报功能与报表模板关联）表操作类
    /// </summary>
    public class SB_SBGNGLDAL : BaseTableDAL<SB_SBGNGLEntity>
    {
        public SB_SBGNGLDAL()
            : base("SB_SBGNGL", "ZJ")
        {
            // Each pair repeats one column name on both sides; the list is alphabetical and ends
            // with the key ZJ.
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBMC", "BBMC");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("F_MBZJ", "F_MBZJ");
            entityMap.Add("GNMC", "GNMC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MD5", "MD5");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_SBGNGL中的记录
        /// </summary>
        public List<SB_SBGNGLEntity> ScreenSB_SBGNGL(SB_SBGNGLEntity entity)
        {
            // This is the only read in the class; the entity is handed to ScreenRows as it is.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_SBGNGL中一条记录
        /// </summary>
        public int InsertSB_SBGNGL(SB_SBGNGLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_SBGNGL中一条记录
        /// </summary>
        public int UpdateSB_SBGNGL(SB_SBGNGLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_SBGNGL中一条记录
        /// </summary>
        public int DeleteSB_SBGNGL(string deleteGUID)
        {
            // Matches on KeyColumn, not on a literal column name.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
