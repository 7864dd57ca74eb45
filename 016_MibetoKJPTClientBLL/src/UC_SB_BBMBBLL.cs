/*
 * XFSaseBusiness keeps one XFSBaseDAL in a static field, opened the first time any instance is
 * built, so every derived object in the process shares that connection object and its transaction.
 * A caller constructs an object, calls BeginTransaction, makes one or more DAL calls, then calls
 * Commit or Rollback. UC_SB_XFSBBMBBLL forwards each query, insert, update and delete for
 * UC_SB_BBMBEntity records to its own UC_SB_XFSBBMBDAL and returns the result as is.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class XFSaseBusiness
    {
        /// <summary>
        /// The field is public and static, so all XFSaseBusiness instances share it and any code
        /// can replace it. It is separate from the static field in SDSBNBaseBusiness.
        /// </summary>
        public static XFSBaseDAL _baseDal;
        public XFSaseBusiness()
        {
            OpenConnection();
        }
        public void OpenConnection()
        {
            // Only the first call creates and opens the DAL, and later constructors reuse it. The
            // field is set before OpenConnection runs, so if opening throws, the unopened object
            // stays in place and later calls skip this block.
            if (_baseDal == null)
            {
                _baseDal = new XFSBaseDAL();
                _baseDal.OpenConnection();
            }
        }
        public void BeginTransaction()
        {
            try
            {
                _baseDal.BeginTransaction();

            }
            catch
            {
                // If beginning a transaction on the current DAL throws for any reason, the static
                // is swapped for a fresh XFSBaseDAL, which is opened and then asked to begin. A
                // second failure is thrown on to the caller.
                try
                {
                    _baseDal = new XFSBaseDAL();
                    _baseDal.OpenConnection();
                    _baseDal.BeginTransaction();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
        public void Commit()
        {
            // Commit and Rollback act on whatever object the static holds now, including one
            // swapped in by BeginTransaction. They let DAL exceptions pass straight through.
            _baseDal.Commit();
        }
        public void Rollback()
        {
            _baseDal.Rollback();
        }
    }
    public class UC_SB_XFSBBMBBLL : XFSaseBusiness
    {
        private UC_SB_XFSBBMBDAL dal = new UC_SB_XFSBBMBDAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_BBMBByGUID(queryGUID);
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
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                return dal.QueryUC_SB_BBMBAll();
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
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_BBMB(entity);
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
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_BBMB(entity);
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
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_BBMB(entity);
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
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_BBMB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
