/*
 * Exposes login-related operations: login summary and CA login records, usage records,
 * wrong-password records, role-function links for back-end management, password change, online-key
 * creation, print settings and the server clock. Each operation except the clock one builds its
 * own BLL object, calls the matching method and returns its result, so calls share no state.
 * Operations that take a UserManagementEntity call CheckSSOUser before anything else. Every
 * failure, including one from CheckSSOUser, is logged with WritingErrorLog and rethrown as a
 * FaultException<ErrorEntity> with a fixed reason.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务接口实现：登录、密码、在线Key、功能与角色管理
    /// </summary>
    public partial class MibetoService
    {
        /// <summary>
        /// 按条件查询US_QYDLJLB_HZ（企业登录记录汇总）的记录
        /// </summary>
        public List<US_QYDLJLB_HZEntity> ScreenUS_QYDLJLB_HZ(UserManagementEntity userEntity, US_QYDLJLB_HZEntity entity)
        {
            try
            {
                // The user check comes first; only after it returns is US_QYDLJLB_HZBLL created
                // and queried.
                CheckSSOUser(userEntity);
                US_QYDLJLB_HZBLL uS_QYDLJLB_HZBLL = new US_QYDLJLB_HZBLL();
                // The BLL chooses which of the filter entity's fields are matched, and the list
                // comes back untouched.
                return uS_QYDLJLB_HZBLL.ScreenUS_QYDLJLB_HZ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加US_QYDLJLB_HZ（企业登录记录汇总）信息
        /// </summary>
        public int InsertUS_QYDLJLB_HZ(UserManagementEntity userEntity, US_QYDLJLB_HZEntity entity)
        {
            try
            {
                // If the user check throws, the call stops before the BLL is built, so no summary
                // record is passed on for writing.
                CheckSSOUser(userEntity);
                US_QYDLJLB_HZBLL uS_QYDLJLB_HZBLL = new US_QYDLJLB_HZBLL();
                // Adds one summary record; the int from InsertUS_QYDLJLB_HZ is returned as is.
                return uS_QYDLJLB_HZBLL.InsertUS_QYDLJLB_HZ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加USER_CALOGIN（CA登录记录）信息
        /// </summary>
        public int InsertUSER_CALOGIN(UserManagementEntity userEntity, USER_CALOGINEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                USER_CALOGINBLL uSER_CALOGINBLL = new USER_CALOGINBLL();
                // Records one CA login through its own USER_CALOGINBLL instance and returns that
                // BLL's int unchanged.
                return uSER_CALOGINBLL.InsertUSER_CALOGIN(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_YHSYJL（用户使用记录）信息
        /// </summary>
        public int InsertSB_YHSYJL(UserManagementEntity userEntity, SB_YHSYJLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YHSYJLBLL sB_YHSYJLBLL = new SB_YHSYJLBLL();
                // Usage records follow the same check, build and delegate order as the login
                // records above.
                return sB_YHSYJLBLL.InsertSB_YHSYJL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询一个登录账号的密码输错记录
        /// </summary>
        public SB_USERPASSWORDWRONGEntity QuerySB_USERPASSWORDWRONGByNSRSBH(string NSRSBH)
        {
            try
            {
                SB_USERPASSWORDWRONGBLL sB_USERPASSWORDWRONGBLL = new SB_USERPASSWORDWRONGBLL();
                // NSRSBH is the sole key; whatever the BLL returns for an account with no record
                // reaches the caller unchanged.
                return sB_USERPASSWORDWRONGBLL.QuerySB_USERPASSWORDWRONGByNSRSBH(NSRSBH);
            }
            catch (Exception ex)
            {
                // Errors from the password-record lookup go through the same log-then-fault path
                // as every other operation.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加一个登录账号的密码输错记录
        /// </summary>
        public int InsertSB_USERPASSWORDWRONG(SB_USERPASSWORDWRONGEntity Entity)
        {
            try
            {
                SB_USERPASSWORDWRONGBLL sB_USERPASSWORDWRONGBLL = new SB_USERPASSWORDWRONGBLL();
                // Insert and the update below both go through SB_USERPASSWORDWRONGBLL; this
                // service does not choose between them, so the caller decides which applies.
                return sB_USERPASSWORDWRONGBLL.InsertSB_USERPASSWORDWRONG(Entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按登录账号修改密码输错记录
        /// </summary>
        public int UpdateSB_USERPASSWORDWRONGByNSRSBH(SB_USERPASSWORDWRONGEntity Entity)
        {
            try
            {
                SB_USERPASSWORDWRONGBLL sB_USERPASSWORDWRONGBLL = new SB_USERPASSWORDWRONGBLL();
                // The update takes no separate key argument, so the BLL takes the account it
                // targets from the entity.
                return sB_USERPASSWORDWRONGBLL.UpdateSB_USERPASSWORDWRONGByNSRSBH(Entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 后台管理按条件查询功能菜单
        /// </summary>
        public List<US_GNGLEntity> ScreenUS_GNGLForManager(UserManagementEntity userEntity, US_GNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_GNGLBLL uS_GNGLBLL = new US_GNGLBLL();
                // US_GNGLBLL.ScreenUS_GNGLForManager does the menu filtering; the user check is
                // the only step added here.
                return uS_GNGLBLL.ScreenUS_GNGLForManager(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 后台管理为角色增加一项功能
        /// </summary>
        public int InsertUS_JSGNGXForManager(UserManagementEntity userEntity, US_JSGNGXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_JSGNGXBLL uS_JSGNGXBLL = new US_JSGNGXBLL();
                // This ForManager operation maps onto the plain InsertUS_JSGNGX, so no
                // manager-specific logic runs in this wrapper.
                return uS_JSGNGXBLL.InsertUS_JSGNGX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 后台管理删除一条角色功能关系
        /// </summary>
        public int DeleteUS_JSGNGXForManager(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_JSGNGXBLL uS_JSGNGXBLL = new US_JSGNGXBLL();
                // Likewise maps onto DeleteUS_JSGNGX and removes by the row GUID received.
                return uS_JSGNGXBLL.DeleteUS_JSGNGX(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除一项功能与各角色的关系
        /// </summary>
        public int DeleteUS_JSGNGXByF_GNZJ(UserManagementEntity userEntity, string F_GNZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_JSGNGXBLL uS_JSGNGXBLL = new US_JSGNGXBLL();
                // Unlike the GUID delete above, the key here is F_GNZJ; the int from the BLL is
                // returned as is.
                return uS_JSGNGXBLL.DeleteUS_JSGNGXByF_GNZJ(F_GNZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改登录ID为dlid的用户的当前密码
        /// </summary>
        public void UpdatePassword(string dlid, string mm)
        {
            try
            {
                UserPasswordBLL userPasswordBLL = new UserPasswordBLL();
                // With a void result, success shows only as the absence of a fault; mm is handed
                // to the BLL exactly as received.
                userPasswordBLL.UpdatePassword(dlid, mm);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A failed password change surfaces only as this generic fault, and the cause goes
                // to WritingErrorLog.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 为用户名和密码相符的用户生成本次在线的Key
        /// </summary>
        public string ProdouceOnlineKey(string UserName, string PassWord)
        {
            try
            {
                LoginBLL loginBLL = new LoginBLL();
                // The key string comes entirely from LoginBLL.ProdouceOnlineKey, which also
                // decides the outcome for a user name and password that do not match.
                return loginBLL.ProdouceOnlineKey(UserName, PassWord);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 读用户的报表打印设置
        /// </summary>
        public List<string> ReadUserCustomPrintDataN(string yhglGUID)
        {
            try
            {
                US_BBDYSZBLL uS_BBDYSZBLL = new US_BBDYSZBLL();
                // yhglGUID selects the user, and the strings come back in the order the BLL gives
                // them.
                return uS_BBDYSZBLL.ReadUserCustomPrintDataN(yhglGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 获取服务器日期时间
        /// </summary>
        public DateTime GetServerDataTime()
        {
            try
            {
                // DateTime.Now is the server's local time, so a client comparing it with its own
                // clock sees any time-zone or clock difference between the two machines.
                return DateTime.Now;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
