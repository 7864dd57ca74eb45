/*
 * SDSBNBaseBusiness keeps a single SDSNBBaseDAL in a static field for every derived business
 * class, and several classes in this layer derive from it. Constructing any derived object opens
 * the shared DAL once. BeginTransaction, Commit and Rollback all go through that same static
 * object, so a transaction begun from one instance can be committed or rolled back from another.
 * The derived class below forwards CRUD calls for UC_SB_SDSNBAHZNSYBAYHXXQDEntity records to its
 * own DAL.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    public class SDSBNBaseBusiness
    {
        /// <summary>
        /// The field is static and public, so there is one instance for the whole process, which
        /// any code can read or replace. It is distinct from XFSaseBusiness._baseDal.
        /// </summary>
        public static SDSNBBaseDAL _baseDal;
        public SDSBNBaseBusiness()
        {
            OpenConnection();
        }
        public void OpenConnection()
        {
            // This guard makes only the first constructor open a connection. Assignment comes
            // before OpenConnection, so if opening throws, the field still holds that unopened
            // object and this block is skipped on later calls.
            if (_baseDal == null)
            {
                _baseDal = new SDSNBBaseDAL();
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
                // This is the fallback when BeginTransaction on the existing DAL fails: a new
                // SDSNBBaseDAL replaces the shared one, is opened, and starts the transaction. If
                // this also fails, the exception goes to the caller.
                try
                {
                    _baseDal = new SDSNBBaseDAL();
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
            // There is no guard or retry here. The call goes to the DAL currently in the static
            // field, which BeginTransaction may have swapped out.
            _baseDal.Commit();
        }
        public void Rollback()
        {
            _baseDal.Rollback();
        }
    }
    public class UC_SB_SDSNBAHZNSYBAYHXXQDBLL : SDSBNBaseBusiness
    {
        private UC_SB_SDSNBAHZNSYBAYHXXQDDAL dal = new UC_SB_SDSNBAHZNSYBAYHXXQDDAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBAHZNSYBAYHXXQDEntity QueryUC_SB_SDSNBAHZNSYBAYHXXQDByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SDSNBAHZNSYBAYHXXQDByGUID(queryGUID);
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
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> QueryUC_SB_SDSNBAHZNSYBAYHXXQDAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBAHZNSYBAYHXXQDAll();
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
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> ScreenUC_SB_SDSNBAHZNSYBAYHXXQD(UC_SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBAHZNSYBAYHXXQD(entity);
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
        public int InsertUC_SB_SDSNBAHZNSYBAYHXXQD(UC_SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBAHZNSYBAYHXXQD(entity);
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
        public int UpdateUC_SB_SDSNBAHZNSYBAYHXXQD(UC_SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBAHZNSYBAYHXXQD(entity);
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
        public int DeleteUC_SB_SDSNBAHZNSYBAYHXXQD(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBAHZNSYBAYHXXQD(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
