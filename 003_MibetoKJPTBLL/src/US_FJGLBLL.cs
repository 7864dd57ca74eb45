/*
 * Handles attachment records: looking one up by key, listing all, filtering, inserting, updating
 * and deleting, each by forwarding to one US_FJGLDAL instance held by the object. Every public
 * method first hands the connection parameters captured at construction to that data-access
 * object, when they were supplied. It then returns the data-access result unchanged. With the
 * parameterless constructor SetDALConfig is never called, so the data-access object is used as it
 * was created. Exceptions are caught and rethrown to the caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 附件管理业务逻辑类
    /// </summary>
    public class US_FJGLBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null unless the parameterised constructor was used; each method checks it so
        /// SetDALConfig is only called with a real value.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; //基本链接参数
        /// <summary>
        /// One data-access object per business object; its configuration is reapplied at the start
        /// of each method rather than once in the constructor.
        /// </summary>
        private US_FJGLDAL dal = new US_FJGLDAL();//数据处理类

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_FJGLBLL()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">基本访问参数</param>
        public US_FJGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only keeps the reference; the parameters take effect later, when a query or
                // command method passes them to the data-access object.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 构造函数

        /// <summary>
        /// 根据主键查询附件记录
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>附件对象</returns>
        public US_FJGLEntity QueryUS_FJGLByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Must happen before the data-access call below, otherwise the query would not
                    // run with this instance's connection parameters.
                    dal.SetDALConfig(this.baseDALEntity);
                }

                return dal.QueryUS_FJGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有附件记录
        /// </summary>
        /// <returns>附件对象列表</returns>
        public List<US_FJGLEntity> QueryUS_FJGLAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }

                // Returns every attachment record, with no filter or paging applied at this layer.
                return dal.QueryUS_FJGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 附件记录列表筛选操作
        /// </summary>
        /// <param name="entity">筛选条件</param> 
        /// <returns>返回满足筛选条件的附件记录集合</returns>
        public List<US_FJGLEntity> ScreenUS_FJGL(US_FJGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }

                // The entity is used as the filter; which of its fields are matched is decided by
                // the data-access layer.
                return dal.ScreenUS_FJGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 附件记录列表筛选操作
        /// </summary>
        /// <returns>根据业务主键返回附件记录集合</returns> 
        public List<US_FJGLEntity> ScreenUS_FJGLByYWZJ(string strYWZJ)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }

                // Matches on the business key, so one business record can have several
                // attachments, hence the list result.
                return dal.ScreenUS_FJGLByYWZJ(strYWZJ);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 插入附件记录
        /// </summary>
        /// <param name="entity">附件对象</param>
        /// <returns>0失败；1成功</returns>
        public int InsertUS_FJGL(US_FJGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }

                // The numeric status from the data-access layer is returned as is, with no extra
                // check here.
                return dal.InsertUS_FJGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改附件记录
        /// </summary>
        /// <param name="entity">附件对象</param>
        /// <returns>0失败1成功2记录已被修改</returns>
        public int UpdateUS_FJGL(US_FJGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }

                // Callers need to tell 2 apart from 0, since both mean the update did not go
                // through.
                return dal.UpdateUS_FJGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主键删除附件记录
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>0失败；1成功；</returns>
        public int DeleteUS_FJGL(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }

                // Deletes by primary key; the status code is passed back unchanged.
                return dal.DeleteUS_FJGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }     
    }
}
