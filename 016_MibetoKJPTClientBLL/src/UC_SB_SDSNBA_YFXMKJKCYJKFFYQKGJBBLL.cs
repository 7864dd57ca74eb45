/*
 * Relays CRUD calls for UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity records to a private DAL of the
 * matching name and returns each result unchanged. Besides deletion by GUID, it offers
 * DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH, which forwards to a separate DAL delete.
 * Inheriting SDSBNBaseBusiness shares one static SDSNBBaseDAL with the other subclasses of that
 * base, opened by whichever instance is built first, and transaction calls made through any of
 * them act on it.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// This DAL is created per instance, before the base constructor's OpenConnection call,
        /// because C# runs field initializers first.
        /// </summary>
        private UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL dal = new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QueryUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(string queryGUID)
        {
            try
            {
                // The GUID is not checked before the DAL call, and the DAL decides what comes back
                // when nothing matches.
                return dal.QueryUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(queryGUID);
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
        public List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> QueryUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  按实体类筛选需要的数据
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> ScreenUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            try
            {
                // Passes the filter entity to the DAL and returns its list directly.
                return dal.ScreenUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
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
        public int InsertUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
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
        public int UpdateUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            try
            {
                // The update result is the DAL's int and is not inspected here. An exception
                // leaves any transaction for the caller to commit or roll back.
                return dal.UpdateUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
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
        public int DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the DAL's BYCZWDBH delete instead of the GUID delete. The argument keeps the name
        /// deleteGUID, but that DAL method sets what it is matched against.
        /// </summary>
        public int DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                // The same exception object is rethrown here, as in every method of this class.
                throw ex;
            }
        }
    }
}
