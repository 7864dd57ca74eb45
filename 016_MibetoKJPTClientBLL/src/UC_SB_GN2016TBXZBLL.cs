/*
 * Forwards create, read, filter, update and delete requests for UC_SB_GN2016TBXZEntity records to
 * UC_SB_GN2016TBXZDAL. Data flows in one direction: a caller passes a GUID string or an entity,
 * the matching DAL method runs, and its entity, list or int comes straight back. The class keeps a
 * single DAL instance for its lifetime and holds no other state. Any exception raised below is
 * re-raised to the caller rather than handled.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016TBXZBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// The only field; every method goes through it, so replacing the DAL means changing this
        /// one line.
        /// </summary>
        UC_SB_GN2016TBXZDAL dal = new UC_SB_GN2016TBXZDAL();

        #region UC_SB_GN2016TBXZ表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016TBXZ表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016TBXZEntity QueryUC_SB_GN2016TBXZByGUID(string queryGUID)
        {
            try
            {
                // A single entity comes back for the given GUID; the DAL determines what is
                // returned when no row matches.
                return dal.QueryUC_SB_GN2016TBXZByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016TBXZ表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016TBXZEntity> QueryUC_SB_GN2016TBXZAll()
        {
            try
            {
                // Returns the DAL's list as is, with no sorting, paging or copying applied here.
                return dal.QueryUC_SB_GN2016TBXZAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016TBXZ
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016TBXZEntity> ScreenUC_SB_GN2016TBXZ(UC_SB_GN2016TBXZEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016TBXZ表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016TBXZ(UC_SB_GN2016TBXZEntity entity)
        {
            try
            {
                // The entity is passed through unvalidated, so required fields must be filled by
                // the caller or enforced in the DAL.
                return dal.InsertUC_SB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016TBXZ
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016TBXZ(UC_SB_GN2016TBXZEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016TBXZ
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016TBXZ(string deleteGUID)
        {
            try
            {
                // The delete key goes to the DAL unchanged, and the int that comes back is the
                // DAL's own result.
                return dal.DeleteUC_SB_GN2016TBXZ(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
