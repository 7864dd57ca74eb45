/*
 * Provides the business-layer entry points for UC_SB_XFS_CPYFB3Entity records, each a thin
 * pass-through to the matching method of UC_SB_XFS_CPYFB3DAL. The flow is always caller, BLL
 * method, DAL method and back, with the DAL's return value untouched and any exception it raises
 * caught and thrown again. Calls may come in any order, since the class holds nothing but the dal
 * field.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_CPYFB3BLL : XFSaseBusiness
    {
        /// <summary>
        /// Instantiated per BLL object, so two BLL objects work through two separate DAL objects.
        /// </summary>
        private UC_SB_XFS_CPYFB3DAL dal = new UC_SB_XFS_CPYFB3DAL();

        #region 查询彩票月份分表3	根据YWGUID获取彩票月份分表3实体UC_SB_XFS_CPYFB3Entity

        public UC_SB_XFS_CPYFB3Entity QueryUC_SB_XFS_CPYFB3ByGUID(string queryGUID)
        {

            try
            {
                return dal.QueryUC_SB_XFS_CPYFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 查询彩票月份分表3	根据YWGUID获取彩票月份分表3实体List<UC_SB_XFS_CPYFB3Entity>

        /// <summary>
        /// Returns the DAL list itself; this method adds no filter, order or limit.
        /// </summary>
        public List<UC_SB_XFS_CPYFB3Entity> QueryUC_SB_XFS_CPYFB3All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_CPYFB3All();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询彩票月份分表3	根据ENTITY 查询符合条件的数据UC_SB_XFS_CPYFB3Entity

        /// <summary>
        /// Conditions come from the given entity, which is forwarded without any null check.
        /// </summary>
        public List<UC_SB_XFS_CPYFB3Entity> ScreenUC_SB_XFS_CPYFB3(UC_SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 插入彩票月份分表3数据
        /// <summary>
        /// 插入彩票月份分表3数据
        /// </summary>
        /// <param name="entity">彩票月份分表3实体类</param>
        /// <returns>返回的是1表示成功</returns>
        public int InsertUC_SB_XFS_CPYFB3(UC_SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 修改彩票月份分表3数据

        /// <summary>
        /// 修改彩票月份分表3数据
        /// </summary>
        /// <param name="entity">彩票月份分表3实体表UC_SB_XFS_CPYFB3Entity</param>
        /// <returns>返回的是1表示成功</returns>

        public int UpdateUC_SB_XFS_CPYFB3(UC_SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 删除彩票月份分表3数据
        /// <summary>
        /// 删除彩票月份分表3数据
        /// </summary>
        /// <param name="deleteGUID">要删除数据的GUID</param>
        /// <returns>返回的是1表示成功</returns>

        public int DeleteUC_SB_XFS_CPYFB3(string deleteGUID)
        {
            // The GUID goes to the DAL as received, so an empty or null value is not rejected at
            // this layer.
            try
            {
                return dal.DeleteUC_SB_XFS_CPYFB3(deleteGUID);
            }
            catch (System.Exception ex)
            {
                // Rethrowing the same object keeps the DAL's exception type visible to the caller.
                throw ex;
            }
        }
        #endregion

    }
}
