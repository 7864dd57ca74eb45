/*
 * Provides insert-only access to table SB_YHSYJL. The constructor names the table and its key ZJ
 * for the base and registers sixteen identical name pairs in entityMap. The single public method
 * passes an entity to the inherited InsertRow and returns its int.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YHSYJL（用户使用记录）表操作类
    /// </summary>
    public class SB_YHSYJLDAL : BaseTableDAL<SB_YHSYJLEntity>
    {
        public SB_YHSYJLDAL()
            : base("SB_YHSYJL", "ZJ")
        {
            // This class adds no query, update or delete wrapper of its own; these sixteen pairs
            // serve the insert path.
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("CMD5", "CMD5");
            entityMap.Add("CZXT", "CZXT");
            entityMap.Add("DLIP", "DLIP");
            entityMap.Add("DYJG", "DYJG");
            entityMap.Add("DYXT", "DYXT");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LSH", "LSH");
            entityMap.Add("MAC", "MAC");
            entityMap.Add("MD5", "MD5");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SYGN", "SYGN");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 插入表SB_YHSYJL中一条记录
        /// </summary>
        public int InsertSB_YHSYJL(SB_YHSYJLEntity entity)
        {
            return InsertRow(entity);
        }
    }
}
