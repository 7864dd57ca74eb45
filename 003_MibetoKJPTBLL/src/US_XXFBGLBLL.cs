/*
 * Relays US_XXFBGLEntity records to and from US_XXFBGLDAL. Besides get by GUID, get all, insert,
 * update and delete by GUID, it has three filters: by a sample entity, one without arguments named
 * ScreenUS_XXFBGLAllUserShow, and one by an XXFPZJ string. Each method applies the constructor's
 * BaseDalEntity to the DAL with SetDALConfig when it is not null, calls the matching DAL method
 * and returns its result unchanged. The object holds only those settings and its own DAL instance,
 * and DAL exceptions are rethrown to the caller.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 消息发布管理业务类
    /// </summary>
    public class US_XXFBGLBLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the second constructor; while null, this class never calls SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// One DAL per business object, reused by all eight methods.
        /// </summary>
        US_XXFBGLDAL dal = new US_XXFBGLDAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public US_XXFBGLBLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public US_XXFBGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The settings are stored and then applied at the start of each data method.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据消息发布管理GUID查询消息发布管理
        /// </summary>
        /// <param name="queryGUID">消息发布管理GUID</param>
        /// <returns>消息发布管理实体(Mibeto.KJPT.Entity.US_XXFBGLEntity)</returns>
        public US_XXFBGLEntity QueryUS_XXFBGLByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // Runs before the query so that the DAL call uses these settings.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Whatever the DAL returns for this GUID, including when nothing matches, comes
                // back unchanged.
                return dal.QueryUS_XXFBGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有消息发布管理
        /// </summary>        
        /// <returns>消息发布管理实体List</returns>
        public List<US_XXFBGLEntity> QueryUS_XXFBGLAll()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The unfiltered list from the DAL.
                return dal.QueryUS_XXFBGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 消息发布管理筛选
        /// </summary>
        /// <param name="entity">消息发布管理</param>                       
        /// <returns>消息发布管理实体List</returns>
        public List<US_XXFBGLEntity> ScreenUS_XXFBGL(US_XXFBGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The passed entity is the filter; the DAL's ScreenUS_XXFBGL decides which fields
                // count.
                return dal.ScreenUS_XXFBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 消息发布管理筛选(全部用户显示)
        /// </summary>                               
        /// <returns>消息发布管理实体List</returns>
        public List<US_XXFBGLEntity> ScreenUS_XXFBGLAllUserShow()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Takes no filter from the caller; which records come back is set entirely inside
                // the DAL method of the same name.
                return dal.ScreenUS_XXFBGLAllUserShow();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 消息发布管理筛选
        /// </summary>
        /// <param name="StrXXFPZJ">消息发布流水号</param>                       
        /// <returns>消息发布管理实体List</returns>
        public List<US_XXFBGLEntity> ScreenUS_XXFBGLByXXFPZJ(string StrXXFPZJ)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Filters by the XXFPZJ string alone and returns a list, so the caller gets a
                // collection even when the DAL finds one record or none.
                return dal.ScreenUS_XXFBGLByXXFPZJ(StrXXFPZJ);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入消息发布管理
        /// </summary>
        /// <param name="entity">消息发布管理Entity</param>                        
        public int InsertUS_XXFBGL(US_XXFBGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No checks on the entity here; the int result is passed through from the DAL.
                return dal.InsertUS_XXFBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新消息发布管理
        /// </summary>
        /// <param name="entity">消息发布管理Entity</param>                         
        public int UpdateUS_XXFBGL(US_XXFBGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL does the matching and changing; this method relays its int.
                return dal.UpdateUS_XXFBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据消息发布管理GUID删除消息发布管理
        /// </summary>
        /// <param name="deleteGUID">消息发布管理GUID</param>                                   
        public int DeleteUS_XXFBGL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by GUID only; this class has no other delete.
                return dal.DeleteUS_XXFBGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
