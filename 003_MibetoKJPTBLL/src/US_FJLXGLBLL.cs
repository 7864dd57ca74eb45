/*
 * Routes US_FJLXGLEntity records through US_FJLXGLDAL. The six methods get by GUID, get all,
 * filter, insert, update and delete by GUID. Before each DAL call, the BaseDalEntity from the
 * constructor, if one was passed, is applied with SetDALConfig. Results and exceptions from the
 * DAL reach the caller unchanged, and each object holds its own settings and DAL instance.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 附件类型管理业务类
    /// </summary>
    public class US_FJLXGLBLL : BaseBusiness
    {
        /// <summary>
        /// Null after the parameterless constructor, which leaves SetDALConfig uncalled by every
        /// method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Per-object DAL shared by the methods of this instance.
        /// </summary>
        US_FJLXGLDAL dal = new US_FJLXGLDAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public US_FJLXGLBLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public US_FJLXGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Kept for later use; it is applied at the start of each data call.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据附件类型管理GUID查询附件类型管理
        /// </summary>
        /// <param name="queryGUID">附件类型管理GUID</param>
        /// <returns>附件类型管理实体(Mibeto.KJPT.Entity.US_FJLXGLEntity)</returns>
        public US_FJLXGLEntity QueryUS_FJLXGLByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // Has to precede the query so that the DAL uses these settings.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns what the DAL finds for the GUID, with no handling of a missing record
                // here.
                return dal.QueryUS_FJLXGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有附件类型管理
        /// </summary>        
        /// <returns>附件类型管理实体List</returns>
        public List<US_FJLXGLEntity> QueryUS_FJLXGLAll()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's complete list, returned as is.
                return dal.QueryUS_FJLXGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 附件类型管理筛选
        /// </summary>
        /// <param name="entity">附件类型管理</param>                       
        /// <returns>附件类型管理实体List</returns>
        public List<US_FJLXGLEntity> ScreenUS_FJLXGL(US_FJLXGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity's values act as the filter; the DAL chooses which fields to compare.
                return dal.ScreenUS_FJLXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入附件类型管理
        /// </summary>
        /// <param name="entity">附件类型管理Entity</param>                        
        public int InsertUS_FJLXGL(US_FJLXGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity is passed on unchecked, and the int result comes from the DAL.
                return dal.InsertUS_FJLXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新附件类型管理
        /// </summary>
        /// <param name="entity">附件类型管理Entity</param>                         
        public int UpdateUS_FJLXGL(US_FJLXGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Relays the update; locating the stored record is done by the DAL.
                return dal.UpdateUS_FJLXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据附件类型管理GUID删除附件类型管理
        /// </summary>
        /// <param name="deleteGUID">附件类型管理GUID</param>                                   
        public int DeleteUS_FJLXGL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Same settings step so the delete runs with the stored settings.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Delete by GUID is the only delete this class offers.
                return dal.DeleteUS_FJLXGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
