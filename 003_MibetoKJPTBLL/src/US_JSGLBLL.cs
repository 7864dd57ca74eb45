/*
 * Exposes the US_JSGL table through five pass-through operations: fetch by GUID, filter by an
 * example entity, insert, update, and delete by GUID. There is no fetch-all method. Each one
 * forwards its argument unchanged to one shared US_JSGLDAL instance and returns that result
 * directly. No validation or transaction handling happens here, and DAL exceptions are rethrown to
 * the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_JSGL的业务类.(对外接口)
    /// </summary>
    public class US_JSGLBLL : BaseBusiness
    {
        /// <summary>
        /// Reused by every method and never reconfigured, so all calls run on the DAL's default
        /// connection settings.
        /// </summary>
        private US_JSGLDAL dal = new US_JSGLDAL();

        /// <summary>
        /// 根据GUID查询US_JSGL表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public US_JSGLEntity QueryUS_JSGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUS_JSGLByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询US_JSGL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_JSGLEntity> ScreenUS_JSGL(US_JSGLEntity entity)
        {
            try
            {
                // The entity's fields act as the filter, and the DAL decides which ones apply.
                return dal.ScreenUS_JSGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_JSGL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_JSGL(US_JSGLEntity entity)
        {
            try
            {
                return dal.InsertUS_JSGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改US_JSGL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUS_JSGL(US_JSGLEntity entity)
        {
            try
            {
                return dal.UpdateUS_JSGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_JSGL表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUS_JSGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_JSGL(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
