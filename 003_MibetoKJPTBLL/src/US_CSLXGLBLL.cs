/*
 * Lists, filters, inserts, updates and deletes US_CSLXGL records by calling US_CSLXGLDAL directly.
 * Unlike the other record classes it has no constructor taking a BaseDalEntity, so its calls
 * cannot join a caller's connection or transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_CSLXGL的业务类.(对外接口)
    /// </summary>
    public class US_CSLXGLBLL : BaseBusiness
    {
        /// <summary>
        /// One DAL per instance, never given a connection setting by this class.
        /// </summary>
        private US_CSLXGLDAL dal = new US_CSLXGLDAL();

        /// <summary>
        /// 查询US_CSLXGL表的全部记录
        /// </summary>
        public List<US_CSLXGLEntity> QueryUS_CSLXGLAll()
        {
            try
            {
                return dal.QueryUS_CSLXGLAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询US_CSLXGL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_CSLXGLEntity> ScreenUS_CSLXGL(US_CSLXGLEntity entity)
        {
            try
            {
                return dal.ScreenUS_CSLXGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_CSLXGL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_CSLXGL(US_CSLXGLEntity entity)
        {
            try
            {
                return dal.InsertUS_CSLXGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改US_CSLXGL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUS_CSLXGL(US_CSLXGLEntity entity)
        {
            try
            {
                return dal.UpdateUS_CSLXGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_CSLXGL表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUS_CSLXGL(string deleteGUID)
        {
            try
            {
                // The key goes to the DAL without checks; the DAL's int result comes back
                // unchecked and DAL exceptions reach the caller.
                return dal.DeleteUS_CSLXGL(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
