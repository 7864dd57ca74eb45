/*
 * Forwards query and write calls for UC_SB_XFS_CPYZBEntity records to a UC_SB_XFS_CPYZBDAL
 * instance. Each of the six public methods wraps exactly one DAL call in try/catch, returns that
 * call's result directly, and throws any caught exception again so failures still reach the
 * caller. Nothing is validated, cached or shared across instances.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_CPYZBBLL : XFSaseBusiness
    {
        /// <summary>
        /// This is the only field; each BLL object creates its own DAL object and every method uses
        /// it.
        /// </summary>
        private UC_SB_XFS_CPYZBDAL dal = new UC_SB_XFS_CPYZBDAL();

        #region 查询彩票帐表	根据YWGUID获取彩票帐表实体UC_SB_XFS_CPYZBEntity

        /// <summary>
        /// A missing record or bad GUID is not detected here; the caller gets whatever entity value
        /// the DAL returns.
        /// </summary>
        public UC_SB_XFS_CPYZBEntity QueryUC_SB_XFS_CPYZBByGUID(string queryGUID)
        {

            try
            {
                return dal.QueryUC_SB_XFS_CPYZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 查询彩票帐表	根据YWGUID获取彩票帐表实体List<UC_SB_XFS_CPYZBEntity>

        public List<UC_SB_XFS_CPYZBEntity> QueryUC_SB_XFS_CPYZBAll()
        {
            try
            {
                return dal.QueryUC_SB_XFS_CPYZBAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询彩票帐表	根据ENTITY 查询符合条件的数据UC_SB_XFS_CPYZBEntity

        /// <summary>
        /// The entity is the filter object and reaches the DAL unchanged, including any empty
        /// fields it holds.
        /// </summary>
        public List<UC_SB_XFS_CPYZBEntity> ScreenUC_SB_XFS_CPYZB(UC_SB_XFS_CPYZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_CPYZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 插入彩票帐表数据
        /// <summary>
        /// 插入彩票帐表数据
        /// </summary>
        /// <param name="entity">彩票帐表实体类</param>
        /// <returns>返回的是1表示成功</returns>
        public int InsertUC_SB_XFS_CPYZB(UC_SB_XFS_CPYZBEntity entity)
        {
            // The int result is passed back unexamined, so checking it is up to the caller.
            try
            {
                return dal.InsertUC_SB_XFS_CPYZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 修改彩票帐表数据

        /// <summary>
        /// 修改彩票帐表数据
        /// </summary>
        /// <param name="entity">彩票帐表实体表UC_SB_XFS_CPYZBEntity</param>
        /// <returns>返回的是1表示成功</returns>

        public int UpdateUC_SB_XFS_CPYZB(UC_SB_XFS_CPYZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_CPYZB(entity);
            }
            catch (Exception ex)
            {
                // Update failures surface as the same exception object the DAL threw.
                throw ex;
            }
        }

        #endregion

        #region 删除彩票帐表数据
        /// <summary>
        /// 删除彩票帐表数据
        /// </summary>
        /// <param name="deleteGUID">要删除数据的GUID</param>
        /// <returns>返回的是1表示成功</returns>

        public int DeleteUC_SB_XFS_CPYZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_CPYZB(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
