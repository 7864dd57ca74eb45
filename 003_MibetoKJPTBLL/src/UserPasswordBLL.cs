/*
 * Handles the password table UserPassword, whose rows link to a user through F_YHZJ and store the
 * value in MM. Most methods forward to one shared UserPasswordDAL and rethrow its exceptions. The
 * overloads that take a BaseDalEntity build their own DAL on the caller's connection and
 * transaction. Two methods fail differently: InsertUserPassword(string, string) and
 * ComparePassword catch exceptions and report 0 or false instead.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 描     述：本类主要实现用户管理表UserPassword的相关数据操作
    /// </summary>
    public class UserPasswordBLL : BaseBusiness
    {
        /// <summary>
        /// Used by every method that does not receive a BaseDalEntity; the transactional overloads
        /// leave it untouched.
        /// </summary>
        UserPasswordDAL dal = new UserPasswordDAL();
        /// <summary>
        /// 根据GUID查询用户信息
        /// </summary>
        /// <returns></returns>
        public UserPasswordEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                return dal.QueryByGUID(QueryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部用户信息
        /// </summary>
        /// <returns></returns>
        public List<UserPasswordEntity> QueryAll()
        {
            try
            {
                return dal.QueryAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入用户口令
        /// </summary>
        /// <param name="Entity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUserPassword_S(UserPasswordEntity Entity, BaseDalEntity entity)
        {
            try
            {
                // A new DAL set up with the caller's connection and transaction rather than the
                // shared field; committing or rolling back is left to the caller.
                UserPasswordDAL dal = new UserPasswordDAL();
                dal.SetDALConfig(entity);
                return dal.InsertUserPassword(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入用户口令
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int InsertUserPassword(UserPasswordEntity Entity)
        {
            try
            {
                return dal.InsertUserPassword(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件模糊查询
        /// </summary>
        /// <returns></returns>
        public List<UserPasswordEntity> QueryUserPassword(UserPasswordEntity entity)
        {
            try
            {
                return dal.QueryUserPassword(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入用户口令
        /// </summary>
        /// <returns></returns>
        public int InsertUserPassword(string F_YHZJ, string MM)
        {
            // Builds the full row from the two values: a new lower-case 32-character key, the
            // current time and QYBZ 0.
            UserPasswordEntity entity = new UserPasswordEntity();
            entity.F_YHZJ = F_YHZJ;
            entity.GXSJ = System.DateTime.Now;
            entity.MM = MM;
            entity.QYBZ = 0;
            entity.ZJ = System.Guid.NewGuid().ToString("N");

            // Any exception, such as a failed insert, is swallowed and reported as 0, the same
            // result as an insert that affected no row, so callers cannot tell the two apart.
            try
            {
                return dal.InsertUserPassword(entity);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新用户口令・用作事务
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUserPassword(UserPasswordEntity Entity, BaseDalEntity entityBaseDal)
        {
            try
            {
                UserPasswordDAL dal = new UserPasswordDAL();
                dal.SetDALConfig(entityBaseDal);
                return dal.UpdateUserPassword(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新用户口令
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUserPassword(UserPasswordEntity Entity)
        {
            try
            {
                return dal.UpdateUserPassword(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       /// <summary>
        /// 用户自己更新用户口令
       /// </summary>
       /// <param name="Entity"></param>
       /// <returns></returns>

        public int UpdateUserPasswordByUser(UserPasswordEntity Entity)
        {
            try
            {
                return dal.UpdateUserPasswordByUser(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 删除用户口令
        /// </summary>
        ///  <param name="DeleteGUID"></param>
        /// <returns></returns>
        public int DeleteUserPassword(string DeleteGUID)
        {
            try
            {
                return dal.DeleteUserPassword(DeleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过用户主键删除口令
        /// </summary>
        /// <param name="DeleteYHZJ"></param>
        /// <returns></returns>
        public int DeleteUserPasswordByYHZJ(string DeleteYHZJ)
        {
            try
            {
                // Removes the password rows for a user key, the same step DeleteUserManagement
                // performs inside its transaction.
                return dal.DeleteUserPasswordByYHZJ(DeleteYHZJ);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过用户主键删除口令 S
        /// </summary>
        /// <param name="DeleteYHZJ"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int DeleteUserPasswordByYHZJ_S(string DeleteYHZJ, BaseDalEntity entity)
        {
            try
            {
                // Deletes by user key rather than by row key, on the caller's connection and
                // transaction.
                UserPasswordDAL dal = new UserPasswordDAL();
                dal.SetDALConfig(entity);
                return dal.DeleteUserPasswordByYHZJ(DeleteYHZJ);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断guid对应的口令和口令参数是否匹配
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool ComparePassword(string guid, string password)
        {
            // Returns true only when exactly one password row exists for the user and its MM
            // equals the given value.
            List<UserPasswordEntity> result = null;
            try
            {
                result = dal.QueryUserPasswordByYHGLGUID(guid);
            }
            catch (Exception)
            {
                // A lookup failure is treated as a mismatch, so DAL errors never propagate out of
                // this method.
                result = null;
            }
            if (result == null) return false;
            // Zero rows, or several rows for one user, both count as no match.
            if (result.Count != 1) return false;
            // The comparison uses the string == operator, which is exact, ordinal and
            // case-sensitive, so the caller must pass MM in the same form it was stored.
            if (result[0].MM == password) return true;
            return false;
        }

        /// <summary>
        /// 通过用户管理的GUID查询用户口令
        /// </summary>
        /// <param name="yhglGUID">用户管理的GUID</param>
        /// <returns></returns>
        public List<UserPasswordEntity> QueryUserPasswordByYHGLGUID(string yhglGUID)
        {
            try
            {
                return dal.QueryUserPasswordByYHGLGUID(yhglGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改登录ID为dlid的用户的当前密码
        /// </summary>
        public void UpdatePassword(string dlid, string mm)
        {
            try
            {
                // The update is addressed by login ID (dlid) rather than by user key, and no
                // result is returned; only an exception signals failure.
                dal.UpdatePasswordByDLID(dlid, mm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
