/*
 * Relays reads and writes for UC_SB_SDSNBA_CZ_ZCHZ_GXEntity records to a private DAL and returns
 * each result without change. It has two delete paths: one by the record's GUID, and one through
 * the DAL's CZWDBH-named delete, both passing the same string parameter straight through. Because
 * the class derives from SDSBNBaseBusiness, constructing it opens the shared static SDSNBBaseDAL
 * on first use, and transactions are controlled through the inherited methods.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SDSNBA_CZ_ZCHZ_GXBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// This field is set before the SDSBNBaseBusiness constructor body runs, because C# field
        /// initializers precede the base constructor.
        /// </summary>
        private UC_SB_SDSNBA_CZ_ZCHZ_GXDAL dal = new UC_SB_SDSNBA_CZ_ZCHZ_GXDAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA_CZ_ZCHZ_GXEntity QueryUC_SB_SDSNBA_CZ_ZCHZ_GXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA_CZ_ZCHZ_GXByGUID(queryGUID);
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
        public List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> QueryUC_SB_SDSNBA_CZ_ZCHZ_GXAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA_CZ_ZCHZ_GXAll();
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
        public List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> ScreenUC_SB_SDSNBA_CZ_ZCHZ_GX(UC_SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                // The filter entity is passed through, and the DAL decides which properties narrow
                // the result.
                return dal.ScreenUC_SB_SDSNBA_CZ_ZCHZ_GX(entity);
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
        public int InsertUC_SB_SDSNBA_CZ_ZCHZ_GX(UC_SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBA_CZ_ZCHZ_GX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA_CZ_ZCHZ_GX(UC_SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA_CZ_ZCHZ_GX(entity);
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
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_GX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA_CZ_ZCHZ_GX(deleteGUID);
            }
            catch (Exception ex)
            {
                // The DAL's exception object is rethrown unchanged, so a failure leaves any open
                // transaction for the caller to roll back.
                throw ex;
            }
        }

        /// <summary>
        /// This calls a different DAL delete from the one above. The string is named deleteGUID,
        /// but which column it is matched against is decided inside the DAL method.
        /// </summary>
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_GXCZWDBH(string deleteGUID)
        {
            try
            {
                // Its int result is relayed unchanged, as in the other deletes.
                return dal.DeleteUC_SB_SDSNBA_CZ_ZCHZ_GXCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
