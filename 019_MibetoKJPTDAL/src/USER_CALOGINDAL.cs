/*
 * Provides insert-only access to table USER_CALOGIN. The key ZJ is given to the base, four
 * identical name pairs go into entityMap, and the one method forwards to InsertRow.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// USER_CALOGIN（CA登录记录）表操作类
    /// </summary>
    public class USER_CALOGINDAL : BaseTableDAL<USER_CALOGINEntity>
    {
        public USER_CALOGINDAL()
            : base("USER_CALOGIN", "ZJ")
        {
            entityMap.Add("CAMD5", "CAMD5");
            entityMap.Add("DLID", "DLID");
            entityMap.Add("DLSJ", "DLSJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 插入表USER_CALOGIN中一条记录
        /// </summary>
        public int InsertUSER_CALOGIN(USER_CALOGINEntity entity)
        {
            return InsertRow(entity);
        }
    }
}
