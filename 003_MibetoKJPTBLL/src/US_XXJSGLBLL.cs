/*
 * Connects callers to US_XXJSGLDAL for US_XXJSGLEntity records. It supports get by GUID, get all,
 * filter by a sample entity, filter by a MessageCondtionEntity, insert, update, and deletion
 * either by the record's GUID or by an XXFBGL_ZJ value. Every method applies the BaseDalEntity
 * given to the constructor with SetDALConfig, skipping that when it is null, then calls the DAL
 * method and returns its result as is. The object keeps only those settings and its own DAL
 * instance, and exceptions from the DAL are rethrown to the caller.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity.ReleaseMessageEntity;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 消息接收管理业务类
    /// </summary>
    public class US_XXJSGLBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null with the parameterless constructor, and then every method skips SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Owned by this business object and used by all of its methods, so applied settings stay
        /// on it across calls.
        /// </summary>
        US_XXJSGLDAL dal = new US_XXJSGLDAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public US_XXJSGLBLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public US_XXJSGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only stores the settings; each data method applies them before calling the DAL.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据消息接收管理GUID查询消息接收管理
        /// </summary>
        /// <param name="queryGUID">消息接收管理GUID</param>
        /// <returns>消息接收管理实体(Mibeto.KJPT.Entity.US_XXJSGLEntity)</returns>
        public US_XXJSGLEntity QueryUS_XXJSGLByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // Has to run before the DAL call so the query uses the stored settings.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's result for this GUID is returned directly, whatever it is when no
                // record matches.
                return dal.QueryUS_XXJSGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有消息接收管理
        /// </summary>        
        /// <returns>消息接收管理实体List</returns>
        public List<US_XXJSGLEntity> QueryUS_XXJSGLAll()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's full list, returned without filtering or ordering.
                return dal.QueryUS_XXJSGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 消息接收管理筛选
        /// </summary>
        /// <param name="entity">消息接收管理</param>                       
        /// <returns>消息接收管理实体List</returns>
        public List<US_XXJSGLEntity> ScreenUS_XXJSGL(US_XXJSGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The sample entity forms the filter, interpreted by the DAL's ScreenUS_XXJSGL.
                return dal.ScreenUS_XXJSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 消息接收管理筛选
        /// </summary>
        /// <param name="MessageCondtion">消息筛选条件</param>                       
        /// <returns>消息接收管理实体List</returns>
        public List<US_XXJSGLEntity> ScreenUS_XXJSGLByAcceptKey(MessageCondtionEntity MessageCondtion)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Takes a MessageCondtionEntity instead of a US_XXJSGLEntity; how its conditions
                // become a query is decided by the DAL.
                return dal.ScreenUS_XXJSGLByAcceptKey(MessageCondtion);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入消息接收管理
        /// </summary>
        /// <param name="entity">消息接收管理Entity</param>                        
        public int InsertUS_XXJSGL(US_XXJSGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity is not checked here; the int is what the DAL returns.
                return dal.InsertUS_XXJSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新消息接收管理
        /// </summary>
        /// <param name="entity">消息接收管理Entity</param>                         
        public int UpdateUS_XXJSGL(US_XXJSGLEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Relays the update; the DAL finds and changes the stored record.
                return dal.UpdateUS_XXJSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据消息接收管理GUID删除消息接收管理
        /// </summary>
        /// <param name="deleteGUID">消息接收管理GUID</param>                                   
        public int DeleteUS_XXJSGL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by this record's own GUID, unlike the method below.
                return dal.DeleteUS_XXJSGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据消息发布GUID删除消息接收管理
        /// </summary>
        /// <param name="XXFBGL_ZJ">消息发布GUID</param>                                   
        public int DeleteUS_XXJSGLByXXFBGL_ZJ(string XXFBGL_ZJ)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The key is an XXFBGL_ZJ value, not a US_XXJSGL GUID, so records are chosen by
                // that value; how many match is decided by the DAL.
                return dal.DeleteUS_XXJSGLByXXFBGL_ZJ(XXFBGL_ZJ);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
