/*
 * Wraps table US_PZGNGL. The constructor names the table and key ZJ for BaseTableDAL and fills
 * entityMap with fifteen identical name pairs. Every public method is a one-line forward to an
 * inherited helper whose result is returned as is, so the way queries, inserts, updates and
 * deletes behave is set entirely by the base.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_PZGNGL表操作类
    /// </summary>
    public class US_PZGNGLDAL : BaseTableDAL<US_PZGNGLEntity>
    {
        public US_PZGNGLDAL()
            : base("US_PZGNGL", "ZJ")
        {
            // Fifteen pairs, each repeating one name, from BBMC through the five BY fields to QYBZ
            // and the key ZJ.
            entityMap.Add("BBMC", "BBMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("BY3", "BY3");
            entityMap.Add("BY4", "BY4");
            entityMap.Add("BY5", "BY5");
            entityMap.Add("CJR", "CJR");
            entityMap.Add("CJSJ", "CJSJ");
            entityMap.Add("E_COLUMN", "E_COLUMN");
            entityMap.Add("E_ROW", "E_ROW");
            entityMap.Add("GSSM", "GSSM");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表US_PZGNGL中一条记录
        /// </summary>
        public US_PZGNGLEntity QueryUS_PZGNGLByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表US_PZGNGL中所有记录
        /// </summary>
        public List<US_PZGNGLEntity> QueryUS_PZGNGLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表US_PZGNGL中的记录
        /// </summary>
        public List<US_PZGNGLEntity> ScreenUS_PZGNGL(US_PZGNGLEntity entity)
        {
            // The given entity is the whole filter; which of its members ScreenRows uses is
            // decided there.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表US_PZGNGL中一条记录
        /// </summary>
        public int InsertUS_PZGNGL(US_PZGNGLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表US_PZGNGL中一条记录
        /// </summary>
        public int UpdateUS_PZGNGL(US_PZGNGLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表US_PZGNGL中一条记录
        /// </summary>
        public int DeleteUS_PZGNGL(string deleteGUID)
        {
            // Deletes by the same inherited KeyColumn that the lookup by GUID uses.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
