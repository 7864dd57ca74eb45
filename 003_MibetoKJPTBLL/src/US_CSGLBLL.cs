/*
 * Wraps the parameter table US_CSGL. Every public method forwards to a single US_CSGLDAL instance
 * and rethrows whatever it raises; only QueryAccessConnString adds logic, by reducing the DAL's
 * list to its first row.
 */
using System;
using System.Collections.Generic;


using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 描     述：本类主要实现参数管理表US_CSGL的相关数据操作
    /// </summary>
    public class US_CSGLBLL:BaseBusiness
    {
        /// <summary>
        /// Created with the BLL and shared by every method, so one US_CSGLBLL instance always works
        /// through one DAL object.
        /// </summary>
        US_CSGLDAL dal = new US_CSGLDAL();
        /// <summary>
        /// 根据GUID查询参数管理表
        /// </summary>
        /// <returns></returns>
        public US_CSGLEntity QueryUS_CSGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUS_CSGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部参数管理表
        /// </summary>
        /// <returns></returns>
        public List<US_CSGLEntity> QueryUS_CSGLAll()
        {
            try
            {
                return dal.QueryUS_CSGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件模糊查询参数管理表
        /// </summary>
        /// <returns></returns>
        public List<US_CSGLEntity> ScreenUS_CSGL(US_CSGLEntity entity)
        {
            try
            {
                return dal.ScreenUS_CSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 插入参数管理表
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int InsertUS_CSGL(US_CSGLEntity entity)
        {
            try
            {
                return dal.InsertUS_CSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新参数管理表
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUS_CSGL(US_CSGLEntity entity)
        {
            try
            {
                return dal.UpdateUS_CSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除参数管理表
        /// </summary>
        ///  <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_CSGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_CSGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据参数类型编码模糊查询参数管理表
        /// </summary>
        /// <returns></returns>
        public List<US_CSGLEntity> ScreenUS_CSGLByLXBM(string stCSLXBM)
        {
            try
            {
                // The parameter-type code is handed to the DAL as given; a null or empty code is
                // not checked here.
                return dal.ScreenUS_CSGLByLXBM(stCSLXBM);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 查询Access数据连接字符串
        /// </summary>
        /// <returns></returns>
        public US_CSGLEntity QueryAccessConnString()
        {
            try
            {
                // The DAL returns a list; when several rows come back, only the first is used, in
                // the order the DAL gives them.
                List<US_CSGLEntity> resultList = dal.QueryAccessConnString();
                // A null list and an empty list both map to null, so callers need only one null
                // check before using the result.
                if (resultList == null || resultList.Count == 0) return null;
                return resultList[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes a US_CSGLEntity as the filter but calls the DAL's ScreenUS_SYXXWH rather than
        /// ScreenUS_CSGL; its result passes through unchanged.
        /// </summary>
        public List<US_CSGLEntity> ScreenUS_SYXXWH(US_CSGLEntity entity)
        {
            try
            {
                return dal.ScreenUS_SYXXWH(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
