/*
 * Manages user accounts in UserManagement together with their rows in UserPassword. Most methods
 * forward to the shared UserManagementDAL field. The *_S overloads and the overloads taking a
 * BaseDalEntity build a fresh DAL configured with the caller's connection and transaction, so they
 * can join a larger unit of work. InsertUserManagement(entity) and DeleteUserManagement open their
 * own connection and transaction, change the user row and its password row together, and commit
 * only if each step affected exactly one row. GetGUIDByIDorUserNameorPhoneNumber and IsKeyCanbeReg
 * turn lookup lists into a single key or a yes/no answer.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 描     述：本类主要实现用户管理表UserManagement的相关数据操作
    /// </summary>
    public class UserManagementBLL : BaseBusiness
    {
        /// <summary>
        /// Used by the methods that take no BaseDalEntity; the transactional overloads build their
        /// own DAL, so configuring a transaction never touches this one.
        /// </summary>
        UserManagementDAL dal = new UserManagementDAL();
        /// <summary>
        /// Holds the connection for one InsertUserManagement or DeleteUserManagement call; it is
        /// reassigned from OpenConnection at the start of each such call and closed on every exit
        /// path.
        /// </summary>
        private OleDbConnection _conn; // 数据库连接
        /// <summary>
        /// The transaction begun on _conn by the same two methods; it is committed or rolled back
        /// before they return.
        /// </summary>
        private OleDbTransaction _tansaction; // 事务对象
      
        /// <summary>
        /// 根据GUID查询用户信息
        /// </summary>
        /// <returns></returns>
        public UserManagementEntity QueryByGUID(string QueryGUID)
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
        public List<UserManagementEntity> QueryAll()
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
        /// 发布信息用户列表
        /// </summary>
        /// <returns></returns>
        public List<UserManagementEntity> ScreenReleaseMessageUser(string strjszj)
        {
            try
            {
                return dal.ScreenReleaseMessageUser(strjszj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 查询用户列表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UserManagementEntity> QueryUserList(UserManagementEntity entity)
        {
            try
            {
                return dal.QueryUserList(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入用户信息
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int InsertUserManagement(UserManagementEntity Entity)
        {
            // The connection is opened outside the try blocks; if starting the transaction then
            // fails, the connection is closed before the exception is rethrown, since there is
            // nothing to roll back yet.
            _conn = OpenConnection(_conn);
            try
            {
                _tansaction = this.BeginTransaction(_conn, _tansaction);
            }
            catch (Exception ex)
            {
                CloseConnection(_conn);
                throw ex;
            }
            try
            {
                // The shared Conn and Tansaction, with IsOpenConnection false, are handed to both
                // DALs below, so the user insert and the password insert are given the same
                // connection and transaction.
                BaseDalEntity dalEnttity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                int resultCountYHGL = 0;
                int resultCountPassword = 0;
                UserPasswordEntity entUP = new UserPasswordEntity();
                // The password row gets an uppercase 32-character hex key, is linked to the user
                // through F_YHZJ, and takes the user's creation time as its update time.
                entUP.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                entUP.F_YHZJ = Entity.Guid;
                entUP.GXSJ = Convert.ToDateTime(Entity.CJSJ);
                // Every user created through this method starts with this fixed MM value and QYBZ
                // 0.
                entUP.MM = "e4bcfcb3287f8365b09f367eda452c79";
                entUP.QYBZ = 0;
                // The password row is inserted only if the user insert reports exactly one row;
                // otherwise resultCountPassword stays 0.
                resultCountYHGL = InsertUserManagement(Entity, dalEnttity);
                if (resultCountYHGL == 1)
                {
                    UserPasswordDAL dalUP = new UserPasswordDAL();
                    dalUP.SetDALConfig(dalEnttity);
                    resultCountPassword = dalUP.InsertUserPassword(entUP);
                }
                // Commit requires each step to have affected one row. For example, a user insert
                // of 1 and a password insert of 0 rolls back and returns 0; any exception rolls
                // back and rethrows.
                if (resultCountPassword == 1)
                {
                    Commit(_tansaction);
                    CloseConnection(_conn);
                    return 1;
                }
                else
                {
                    Rollback(_tansaction);
                    CloseConnection(_conn);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts through a fresh DAL set to the caller's connection and transaction; nothing is
        /// committed here, which is left to whoever owns the transaction.
        /// </summary>
        public int InsertUserManagement(UserManagementEntity Entity, BaseDalEntity entityBaseDal)
        {
            try
            {
                UserManagementDAL dal = new UserManagementDAL();
                dal.SetDALConfig(entityBaseDal);
                return dal.InsertUserManagement(Entity);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 插入新的用户
        /// </summary>
        /// <returns>返回用户表的主键</returns>
        public string InsertNewUser(UserManagementEntity Entity)
        {
            try
            {

                // Fills every system field before the insert: a new lower-case 32-character key
                // that also becomes the creator and updater, both timestamps from the current
                // time, and the counters and flags at 0.
                Entity.Guid = System.Guid.NewGuid().ToString("N");
                Entity.BZ = "新注册的用户";
                Entity.CJR = Entity.Guid;
                Entity.GXR = Entity.Guid;
                Entity.CJSJ = System.DateTime.Now;
                Entity.DLCS = 0;
                Entity.GXSJ = System.DateTime.Now;
                Entity.QYBZ = 0;
                Entity.USERFLAG = 0;
                Entity.YHLX = 0;
                // The row count from the DAL is not checked; the new key is returned whenever no
                // exception is thrown.
                dal.InsertUserManagement(Entity);
                return Entity.Guid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string InsertNewUserForSpe_S(UserManagementEntity Entity, BaseDalEntity entity)
        {
            try
            {
                // Works like InsertNewUserForSpe but on the supplied connection and transaction;
                // the caller must already have set Entity.Guid, which is returned unchanged.
                UserManagementDAL dal = new UserManagementDAL();
                dal.SetDALConfig(entity);
                dal.InsertUserManagement(Entity);
                return Entity.Guid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 如果使用的DLID没有任何关联，则插入新的用户;
        /// </summary>
        /// <returns>用户表中的DLID</returns>
        public string InsertNewUserForSpe(UserManagementEntity Entity)
        {
            try
            {
                // No fields are filled in here, so Entity.Guid and every other value must be set
                // by the caller.
                dal.InsertUserManagement(Entity);
                return Entity.Guid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新用户信息
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUserManagement(UserManagementEntity Entity)
        {
            try
            {
                return dal.UpdateUserManagement(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新用户信息
        /// </summary>
        /// <param name="Entity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUserManagement_S(UserManagementEntity Entity, BaseDalEntity entity)
        {
            try
            {
                // Builds a separate DAL so the update runs on the caller's connection and
                // transaction instead of through the shared field.
                UserManagementDAL dal = new UserManagementDAL();
                dal.SetDALConfig(entity);
                return dal.UpdateUserManagement(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过用户名称更新实际登陆的单位 yhgl->dlja
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUserManagementYHGL(UserManagementEntity Entity)
        {
            try
            {
                return dal.UpdateUserManagementYHGL(Entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新用户信息，事务使用
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUserManagement(UserManagementEntity Entity, BaseDalEntity entityBaseDal)
        {
            try
            {
                UserManagementDAL dal = new UserManagementDAL();
                dal.SetDALConfig(entityBaseDal);
                return dal.UpdateUserManagement(Entity);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 删除用户信息
        /// </summary>
        ///  <param name="DeleteGUID"></param>
        /// <returns></returns>
        public int DeleteUserManagement(string DeleteGUID)
        {
            // Mirrors InsertUserManagement: the user row is deleted first, and the password rows
            // for that user only afterwards, on the same transaction.
            _conn = OpenConnection(_conn);
            try
            {
                _tansaction = this.BeginTransaction(_conn, _tansaction);
            }
            catch (Exception ex)
            {
                CloseConnection(_conn);
                throw ex;
            }
            try
            {
                BaseDalEntity dalEnttity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                int resultCountYHGL = 0;
                int resultCountPassword = 0;
                resultCountYHGL = DeleteUserManagement_S(DeleteGUID, dalEnttity);
                if (resultCountYHGL == 1)
                {
                    UserPasswordDAL dalUP = new UserPasswordDAL();
                    dalUP.SetDALConfig(dalEnttity);
                    resultCountPassword = dalUP.DeleteUserPasswordByYHZJ(DeleteGUID);
                }
                // The delete commits only when the user delete returns 1 and the password delete
                // also returns 1; a password delete count other than 1 rolls everything back and
                // returns 0.
                if (resultCountPassword == 1)
                {
                    Commit(_tansaction);
                    CloseConnection(_conn);
                    return 1;
                }
                else
                {
                    Rollback(_tansaction);
                    CloseConnection(_conn);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }

        /// <summary>
        /// 删除用户信息
        /// </summary>
        /// <param name="DeleteGUID"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int DeleteUserManagement_S(string DeleteGUID, BaseDalEntity entity)
        {
            try
            {
                UserManagementDAL dal = new UserManagementDAL();
                dal.SetDALConfig(entity);
                return dal.DeleteUserManagement(DeleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据企业类型代码查询出相关用户列表
        /// </summary>
        /// <param name="DLID">企业类型代码</param>
        /// <returns>用户列表</returns>
        public List<UserManagementEntity> QueryUserManagementByDLID(string DLID)
        {
            try
            {
                return dal.QueryUserManagementByDLID(DLID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据企业类型代码查询出相关用户列表
        /// </summary>
        /// <param name="DLID">企业类型代码</param>
        /// <returns>用户列表</returns>
        public List<UserManagementEntity> QueryUserManagementByDLID(string DLID, BaseDalEntity entity)
        {
            try
            {
                // Same query as the overload above, but on the caller's connection and transaction
                // through a fresh DAL.
                UserManagementDAL dal = new UserManagementDAL();
                dal.SetDALConfig(entity);
                return dal.QueryUserManagementByDLID(DLID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过ID或用户名或者手机号获取Guid
        /// </summary>
        /// <param name="IDorUserNameorPhoneNumber">身份证或用户名或者电话</param>
        /// <returns>Guid</returns>
        public string GetGUIDByIDorUserNameorPhoneNumber(string IDorUserNameorPhoneNumber)
        {
            // Tries three lookups in order and uses the first one that gives an answer: the
            // registration-key lookup, then e-mail, then phone number.
            List<UserManagementEntity> resultList = null;
            resultList = dal.IsKeyCanbeReg(IDorUserNameorPhoneNumber);
            if (resultList != null)
            {
                // More than one match counts as ambiguous and ends the search at once with null,
                // without trying the later lookups; zero matches or a null list move on to the
                // next lookup. For example, if the key lookup finds nothing and the e-mail lookup
                // finds two users, the phone lookup never runs and null is returned.
                if (resultList.Count > 1) return null;
                if (resultList.Count == 1) return resultList[0].Guid;
            }
            resultList = dal.QueryUserByEmail(IDorUserNameorPhoneNumber);
            if (resultList != null)
            {
                if (resultList.Count > 1) return null;
                if (resultList.Count == 1) return resultList[0].Guid;
            }
            resultList = dal.QueryUserByPhoneNum(IDorUserNameorPhoneNumber);
            if (resultList != null)
            {
                if (resultList.Count > 1) return null;
                if (resultList.Count == 1) return resultList[0].Guid;
            }
            // Null when none of the three lookups matched exactly one user.
            return null;
        }

        /// <summary>
        /// 检测身份证，用户名，电话等关键字是否已经被注册过
        /// </summary>
        /// <param name="key">身份证，用户名，电话等</param>
        /// <returns>返回是否可以注册</returns>
        public bool IsKeyCanbeReg(string key)
        {
            // A key can be registered only when the DAL finds no existing user for it, whether it
            // returns null or an empty list.
            List<UserManagementEntity> list = dal.IsKeyCanbeReg(key);
            if (list == null || list.Count == 0) return true;
            else return false;
        }

        /// <summary>
        /// 根据用户管理的GUID查询用户信息
        /// </summary>
        /// <param name="queryGUID">用户管理的GUID</param>
        /// <returns>用户管理的实体</returns>
        public UserManagementEntity QueryUserManagementByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUserManagementByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

         /// <summary>
        /// 查询是否是审批退回的企业
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public double SFWSCBbyDLID(string queryGUID)
        {
            try
            {
                return dal.SFWSCBbyDLID(queryGUID);
            }
           catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 查询全部用户信息
        /// </summary>
        /// <returns>用户管理的实体列表</returns>
        public List<UserManagementEntity> QueryUserManagementAll()
        {
            try
            {
                return dal.QueryUserManagementAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过多种条件查询用户管理,用作其他查询的条件，请勿做程序bind数据源
        /// </summary>
        /// <param name="st">查询条件</param>
        /// <returns>实体列表</returns>
        public List<UserManagementEntity> ScreenUserManagement(UserManagementEntity entity)
        {
            try
            {
                return dal.ScreenUserManagement(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        	/// <summary>
		/// 通过多种条件查询用户管理
		/// </summary>
		/// <param name="st">查询条件</param>
		/// <returns>实体列表</returns>
		public List<UserManagementEntity> ScreenUserManagementYHGL(UserManagementEntity entity)
		{
		    try
			{
				return dal.ScreenUserManagementYHGL(entity);             
			 }
			 catch (Exception ex)
			 {
			     throw ex;
			 }
						
		}
        	/// <summary>
		/// 通过多种条件查询用户管理
		/// </summary>
		/// <param name="st">查询条件</param>
		/// <returns>实体列表</returns>
		public List<UserManagementEntity> ScreenUserManagementYHGLY(UserManagementEntity entity)
		{
		    try
			{
				return dal.ScreenUserManagementYHGLY(entity);             
			 }
			 catch (Exception ex)
			 {
			     throw ex;
			 }
						
		}
        //查询用户  检查区域
        public List<UserManagementEntity> ScreenUserManageYHQY(UserManagementEntity entity, string stGuid)
        {
            try
            {
                // The filter SQL is produced from stGuid by FiltrationBLL and passed to the DAL
                // together with the entity.
                FiltrationBLL BUS = new FiltrationBLL();
                string sqlFilter = BUS.BySql(stGuid);
                return dal.ScreenUserManageYHQY(entity, sqlFilter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
