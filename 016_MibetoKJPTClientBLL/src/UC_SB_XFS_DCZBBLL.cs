/*
 * Passes every operation on UC_SB_XFS_DCZBEntity records to a UC_SB_XFS_DCZBDAL instance kept in
 * the dal field: fetching one by GUID, listing all, filtering by an example entity, inserting,
 * updating and deleting. Each method consists of one DAL call inside try/catch, so results come
 * back unchanged and any exception is rethrown to the caller. There is no shared state beyond that
 * field and no required call order.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_DCZBBLL : XFSaseBusiness
    {
        /// <summary>
        /// This is an instance field, not a static one, so each BLL object talks to its own DAL
        /// object.
        /// </summary>
        private UC_SB_XFS_DCZBDAL dal = new UC_SB_XFS_DCZBDAL();

        #region 查询移动端小方舟登陈总帐表	根据YWGUID获取移动端小方舟登陈总帐表实体UC_SB_XFS_DCZBEntity

        /// <summary>
        /// 根据GUID 获取小方舟登陈总帐表实体
        /// </summary>
        /// <param name="queryGUID">小方舟登陈总帐表类GUID</param>
        /// <returns>小方舟登陈总帐表实体</returns>
        public UC_SB_XFS_DCZBEntity QueryUC_SB_XFS_DCZBByGUID(string queryGUID)
        {

            // The GUID is handed over without any check, so null and empty strings are the DAL's
            // to deal with.
            try
            {
                return dal.QueryUC_SB_XFS_DCZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 查询移动端小方舟登陈总帐表	根据YWGUID获取移动端小方舟登陈总帐表实体List<UC_SB_XFS_DCZBEntity>

        /// <summary>
        /// 查询所有的小方舟登陈总帐表数据
        /// </summary>
        /// <returns>小方舟登陈总帐表实体</returns>
        public List<UC_SB_XFS_DCZBEntity> QueryUC_SB_XFS_DCZBAll()
        {
            try
            {
                return dal.QueryUC_SB_XFS_DCZBAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询移动端小方舟登陈总帐表	根据ENTITY 查询符合条件的数据UC_SB_XFS_DCZBEntity

        /// <summary>
        /// The filtering conditions are carried by the entity, which reaches the DAL without being
        /// altered or copied.
        /// </summary>
        public List<UC_SB_XFS_DCZBEntity> ScreenUC_SB_XFS_DCZB(UC_SB_XFS_DCZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 插入移动端小方舟登陈总帐表数据
        /// <summary>
        /// 插入移动端小方舟登陈总帐表数据
        /// </summary>
        /// <param name="entity">移动端小方舟登陈总帐表实体类</param>
        /// <returns>返回的是1表示成功</returns>
        public int InsertUC_SB_XFS_DCZB(UC_SB_XFS_DCZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 修改移动端小方舟登陈总帐表数据

        /// <summary>
        /// 修改移动端小方舟登陈总帐表数据
        /// </summary>
        /// <param name="entity">移动端小方舟登陈总帐表实体表UC_SB_XFS_DCZBEntity</param>
        /// <returns>返回的是1表示成功</returns>

        public int UpdateUC_SB_XFS_DCZB(UC_SB_XFS_DCZBEntity entity)
        {
            // The int the DAL returns is passed back as is; nothing here compares it to an
            // expected value.
            try
            {
                return dal.UpdateUC_SB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 删除移动端小方舟登陈总帐表数据
        /// <summary>
        /// 删除移动端小方舟登陈总帐表数据
        /// </summary>
        /// <param name="deleteGUID">要删除数据的GUID</param>
        /// <returns>返回的是1表示成功</returns>

        public int DeleteUC_SB_XFS_DCZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_DCZB(deleteGUID);
            }
            catch (System.Exception ex)
            {
                // Rethrows the original object, so delete errors keep the DAL's exception type.
                throw ex;
            }
        }
        #endregion

    }
   
}
