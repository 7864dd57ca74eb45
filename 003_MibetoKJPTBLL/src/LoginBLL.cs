/*
 * Logs a user in. The public entry points each fetch candidate accounts, by login ID or by a
 * search key, and hand them to Login. Login keeps the first account whose password passes
 * IsPassword, stops early for a disabled account, and otherwise reads the print settings. Then, in
 * one connection and transaction, it records the login and loads the user's enterprises and
 * functions. ProdouceOnlineKey uses the same IsPassword check but issues a random key instead of a
 * login result.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 用户登录:校验登录名和密码,记录登录日志,并返回用户、绑定企业和功能菜单
    /// </summary>
    public class LoginBLL : BaseBusiness
    {
        /// <summary>
        /// 按登录ID登录
        /// </summary>
        /// <param name="name">登录ID</param>
        /// <param name="psd">密码</param>
        /// <param name="loginIp">登录IP</param>
        public LoginResultEntity UserLogin(string name, string psd, string loginIp)
        {
            // Several accounts can share one login ID; Login tries each in the order returned.
            return Login(new UserManagementBLL().QueryUserManagementByDLID(name), psd, loginIp, null);
        }

        /// <summary>
        /// 按登录ID、电话或电子邮箱登录
        /// </summary>
        /// <param name="searchKey">登录ID、电话或电子邮箱</param>
        /// <param name="password">密码</param>
        /// <param name="loginIp">登录IP</param>
        public LoginResultEntity UserLoginForOther(string searchKey, string password, string loginIp)
        {
            // The search key may match several accounts; the first whose password matches is used.
            return Login(new UserManagementBLL().QueryUserList(new UserManagementEntity { SearchKey = searchKey }), password, loginIp, null);
        }

        /// <summary>
        /// 按登录ID登录,登录日志同时记录电脑系统版本
        /// </summary>
        /// <param name="name">登录ID</param>
        /// <param name="psd">密码</param>
        /// <param name="loginIp">登录IP</param>
        /// <param name="DNXTBB">电脑系统版本</param>
        public LoginResultEntity UserLogin_2017(string name, string psd, string loginIp, string DNXTBB)
        {
            // A non-null DNXTBB makes Login use the log insert that also stores the system
            // version.
            return Login(new UserManagementBLL().QueryUserManagementByDLID(name), psd, loginIp, DNXTBB);
        }

        /// <summary>
        /// 为用户名和密码相符的用户生成本次在线的Key，不相符时返回null
        /// </summary>
        /// <param name="UserName">登录ID</param>
        /// <param name="PassWord">密码</param>
        public string ProdouceOnlineKey(string UserName, string PassWord)
        {
            List<UserManagementEntity> users = new UserManagementBLL().QueryUserManagementByDLID(UserName);
            // Null covers both no account and a wrong password; unlike Login, the enabled flag
            // QYBZ is not checked here.
            if (users == null || !users.Any(c => IsPassword(c, PassWord)))
            {
                return null;
            }
            // Format "N" gives 32 hex digits without hyphens, upper-cased here.
            return Guid.NewGuid().ToString("N").ToUpper();
        }

        /// <summary>
        /// 输入的密码与用户的密码（US_MMB.MM）相符：MM 存的是密码的 MD5，32位小写十六进制，
        /// 与客户端 Function.GetStringMD5Code 算法相同（空密码为空串）；没有输入密码的登录方式（CA、扫码）
        /// 由客户端送来账号的 MM 本身
        /// </summary>
        public static bool IsPassword(UserManagementEntity user, string password)
        {
            // A null or empty password leaves md5 as "", so it matches only an account whose
            // stored MM is itself empty.
            string md5 = "";
            if (!string.IsNullOrEmpty(password))
            {
                StringBuilder sb = new StringBuilder();
                using (MD5 hash = MD5.Create())
                {
                    // The bytes hashed come from the platform's default encoding, so the hash of
                    // non-ASCII characters depends on that encoding.
                    foreach (byte b in hash.ComputeHash(Encoding.Default.GetBytes(password)))
                    {
                        sb.Append(b.ToString("x2"));
                    }
                }
                md5 = sb.ToString();
            }
            // The second case accepts non-empty input that equals the stored MM itself. Without
            // the md5 != "" check, an empty input would also match an empty MM through this
            // branch.
            return user.MM == md5 || (md5 != "" && user.MM == password);
        }

        /// <summary>
        /// userEntity stays null with returnMessage set when no user or no matching password is
        /// found; canLogin is true only for an enabled user (QYBZ 1), whose print settings are read,
        /// whose login is then recorded and whose enterprises and functions are returned.
        /// </summary>
        private LoginResultEntity Login(List<UserManagementEntity> users, string psd, string loginIp, string DNXTBB)
        {
            LoginResultEntity result = new LoginResultEntity();
            if (users == null || users.Count == 0)
            {
                result.returnMessage = "此用户不存在！";
                return result;
            }
            // When several accounts match the same password, list order decides which one logs in.
            UserManagementEntity user = users.FirstOrDefault(c => IsPassword(c, psd));
            if (user == null)
            {
                result.returnMessage = "用户名或密码错误！";
                return result;
            }
            result.userEntity = user;
            result.YHGLGUID = user.Guid;
            // Any QYBZ other than 1 returns the user and GUID with canLogin false; no login is
            // recorded and no enterprises or functions are loaded.
            result.canLogin = user.QYBZ == 1;
            if (!result.canLogin)
            {
                return result;
            }
            // Print settings are read before the connection below is opened, so they are outside
            // the transaction.
            result.UserCustomPrintDataEntity = new US_BBDYSZBLL().ReadUserCustomPrintDataN(user.Guid);

            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // IsOpenConnection false with the shared Conn and Tansaction lets the log insert
                // and both queries below run on this connection and transaction.
                BaseDalEntity baseDalEntity = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                US_YHDLJLGLBLL yhdljlglBLL = new US_YHDLJLGLBLL();
                if (DNXTBB == null)
                {
                    yhdljlglBLL.InsertUS_YHDLJLGL(user.Guid, loginIp, baseDalEntity);
                }
                else
                {
                    yhdljlglBLL.InsertUS_YHDLJLGL_2017(user.Guid, loginIp, baseDalEntity, DNXTBB);
                }

                // Only enterprises with QYBZ 1 that are bound to this user are returned.
                result.enterpriseList = new US_QYXXBLL().ScreenUS_QYXXWithUser(new US_QYXXEntity { ZJ_YHGL = user.Guid, QYBZ = 1 }, baseDalEntity);

                US_GNGLDAL gnglDAL = new US_GNGLDAL();
                gnglDAL.SetDALConfig(baseDalEntity);
                result.functionList = gnglDAL.ScreenUS_GNGLWithUser(new US_GNGLEntity { ZJ_YHGL = user.Guid });

                // Commit happens only after the log insert and both queries succeed. Any exception
                // rolls back the log row and is rethrown, and finally closes the connection in
                // either case.
                Commit(tansaction);
                return result;
            }
            catch (Exception ex)
            {
                // tansaction is still null if OpenConnection or BeginTransaction failed, so there
                // is nothing to roll back.
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw ex;
            }
            finally
            {
                CloseConnection(conn);
            }
        }
    }
}
