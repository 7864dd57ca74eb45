/*
 * Relays CRUD calls for UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity records to a private DAL and hands back
 * each result as returned. The class derives from SDSBNBaseBusiness, so creating it makes sure the
 * shared static SDSNBBaseDAL is opened. A transaction begun through BeginTransaction on this or
 * any other SDSBNBaseBusiness subclass is committed or rolled back through that same shared
 * object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SDSNBAHZNSYBAYHXXQDBTBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// This DAL is initialized before the base constructor runs, so it exists by the time the
        /// shared connection is opened.
        /// </summary>
        private UC_SB_SDSNBAHZNSYBAYHXXQDBTDAL dal = new UC_SB_SDSNBAHZNSYBAYHXXQDBTDAL();

        /// <summary>
        /// 根据GUID查询表头数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity QueryUC_SB_SDSNBAHZNSYBAYHXXQDBTByGUID(string queryGUID)
        {
            try
            {
                // The GUID is relayed without a null or format check. Lookups that find nothing
                // return whatever the DAL returns.
                return dal.QueryUC_SB_SDSNBAHZNSYBAYHXXQDBTByGUID(queryGUID);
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
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> QueryUC_SB_SDSNBAHZNSYBAYHXXQDBTAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBAHZNSYBAYHXXQDBTAll();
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
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> ScreenUC_SB_SDSNBAHZNSYBAYHXXQDBT(UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            try
            {
                // The DAL uses the entity as the filter, and this method adds no criteria of its
                // own.
                return dal.ScreenUC_SB_SDSNBAHZNSYBAYHXXQDBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据添加
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBAHZNSYBAYHXXQDBT(UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBAHZNSYBAYHXXQDBT(entity);
            }
            catch (Exception ex)
            {
                // The caught exception object itself is rethrown, so the caller sees the DAL's
                // exception type.
                throw ex;
            }
        }

        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBAHZNSYBAYHXXQDBT(UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBAHZNSYBAYHXXQDBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">删除物理标识GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBAHZNSYBAYHXXQDBT(string deleteGUID)
        {
            try
            {
                // Deletes by the given GUID through the DAL, and the returned int is passed up
                // unchanged.
                return dal.DeleteUC_SB_SDSNBAHZNSYBAYHXXQDBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
