/*
 * Each public method here passes its argument to the matching method on a private DAL object and
 * returns that call's result unchanged. The class inherits SDSBNBaseBusiness, so creating an
 * instance makes sure the shared static SDSNBBaseDAL exists and is opened. Transactions are begun,
 * committed or rolled back through the inherited methods. No method adds checks, so null, empty or
 * unknown GUIDs and entities reach the DAL exactly as the caller passed them.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_2016SDSNBA105081BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// A new DAL object is created for each BLL instance. C# runs this field initializer before
        /// the SDSBNBaseBusiness constructor, so the DAL object already exists when OpenConnection
        /// is called on the shared connection holder.
        /// </summary>
        private UC_SB_2016SDSNBA105081DAL dal = new UC_SB_2016SDSNBA105081DAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_2016SDSNBA105081Entity QueryUC_SB_2016SDSNBA105081ByGUID(string queryGUID)
        {
            // Any exception from the DAL is caught and thrown again as the same object, so callers
            // see the DAL's own exception type. Nothing is logged or wrapped here.
            try
            {
                return dal.QueryUC_SB_2016SDSNBA105081ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全表数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_2016SDSNBA105081Entity> QueryUC_SB_2016SDSNBA105081All()
        {
            try
            {
                return dal.QueryUC_SB_2016SDSNBA105081All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按实体类筛选需要的数据
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public List<UC_SB_2016SDSNBA105081Entity> ScreenUC_SB_2016SDSNBA105081(UC_SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                // The entity acts as the filter, and which of its fields count is decided inside
                // the DAL method.
                return dal.ScreenUC_SB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int InsertUC_SB_2016SDSNBA105081(UC_SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int UpdateUC_SB_2016SDSNBA105081(UC_SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">删除数据GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_2016SDSNBA105081(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_2016SDSNBA105081(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
