/*
 * Wraps table US_FJLXGL. The constructor hands the table name and the key name ZJ to BaseTableDAL
 * and registers ZJ as the only entityMap pair. Each of the six public methods forwards to one
 * inherited helper and returns its result unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_FJLXGL表操作类
    /// </summary>
    public class US_FJLXGLDAL : BaseTableDAL<US_FJLXGLEntity>
    {
        public US_FJLXGLDAL()
            : base("US_FJLXGL", "ZJ")
        {
            // ZJ is the one name in the map, the same name given to the base as the key.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表US_FJLXGL中一条记录
        /// </summary>
        public US_FJLXGLEntity QueryUS_FJLXGLByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表US_FJLXGL中所有记录
        /// </summary>
        public List<US_FJLXGLEntity> QueryUS_FJLXGLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表US_FJLXGL中的记录
        /// </summary>
        public List<US_FJLXGLEntity> ScreenUS_FJLXGL(US_FJLXGLEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表US_FJLXGL中一条记录
        /// </summary>
        public int InsertUS_FJLXGL(US_FJLXGLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表US_FJLXGL中一条记录
        /// </summary>
        public int UpdateUS_FJLXGL(US_FJLXGLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表US_FJLXGL中一条记录
        /// </summary>
        public int DeleteUS_FJLXGL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
