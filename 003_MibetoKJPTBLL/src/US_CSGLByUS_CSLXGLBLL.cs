/*
 * Reads the US_CSGL records that belong to a given US_CSLXGL parameter type by calling
 * US_CSGLByUS_CSLXGLDAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_CSGLByUS_CSLXGL (US_CSGL数据类型层)的业务类.(对外接口)
    /// </summary>
    public class US_CSGLByUS_CSLXGLBLL : BaseBusiness
    {
        private US_CSGLByUS_CSLXGLDAL dal = new US_CSGLByUS_CSLXGLDAL();

        /// <summary>
        /// 根据参数类型查询参数管理表
        /// </summary>
        /// <param name="entity"></param>
        public List<US_CSGLEntity> QueryUS_CSGLByUS_CSLXGL(US_CSLXGLEntity entity)
        {
            try
            {
                // No connection setting is applied here; the DAL runs with its own.
                return dal.QueryUS_CSGLByUS_CSLXGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
