/*
 * Exposes report deletion and screening, a tax-return lookup, enterprise-key screening, five
 * summary screens, user registration and login, password handling, user-enterprise relations and
 * enterprise information as operations of the partial MibetoService class. Each operation creates
 * a fresh business-layer object from Mibeto.KJPT.BLL, passes the caller's arguments to it, and
 * returns its result unchanged, so no state is kept between calls. Most operations first pass the
 * caller's UserManagementEntity to CheckSSOUser, which opens an SSO service client before any
 * business call runs. Exceptions that reach an operation's outer catch are logged through
 * WritingErrorLog and rethrown as a FaultException<ErrorEntity> with one generic reason. Clients
 * therefore receive a typed fault with a new, empty ErrorEntity instead of the exception text.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.Entity.ServiceEntity;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 删除报表

        /// <summary>
        /// Passes SBZBZJ and KSBXFSFLDM unchanged to DeleteReportBLL.DeleteConsumptionTaxReport and
        /// returns its bool result. Neither string is checked here, so null or empty values reach
        /// the business layer as given.
        /// </summary>
        public bool DeleteConsumptionTaxReport(UserManagementEntity userEntity, string SBZBZJ, string KSBXFSFLDM)
        {
            try
            {
                // CheckSSOUser runs before the business object is created, so if it throws, no
                // deletion is attempted and control goes straight to the catch below.
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                return bll.DeleteConsumptionTaxReport(SBZBZJ, KSBXFSFLDM);
            }
            catch (Exception ex)
            {
                // Logging comes before the throw because the new fault carries only a generic
                // reason and an empty ErrorEntity. After this point the original exception
                // survives only in the log.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes only SBZBZJ and forwards it to DeleteReportBLL.DeleteVATGeneralTaxpayerReport. It
        /// has no user parameter, so CheckSSOUser is not on its path.
        /// </summary>
        public bool TestDeleteReport(string SBZBZJ)
        {
            try
            {
                DeleteReportBLL bll = new DeleteReportBLL();
                return bll.DeleteVATGeneralTaxpayerReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Follows the same sequence as DeleteConsumptionTaxReport but with a single key. SBZBZJ
        /// goes to DeleteReportBLL.DeleteFixedAssetsReport, and its bool result is returned.
        /// </summary>
        public bool DeleteFixedAssetsReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                return bll.DeleteFixedAssetsReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Forwards SBZBZJ to DeleteReportBLL.DeleteHGWSPZDKQDReport. Each deletion operation
        /// creates its own DeleteReportBLL instance, so they share no business-object state through
        /// this class.
        /// </summary>
        public bool DeleteHGWSPZDKQDReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                return bll.DeleteHGWSPZDKQDReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region 筛选报表

        /// <summary>
        /// Looks up by CZWDBH through ScreenReportBLL and returns the
        /// SaveCombinedFinancialStatementEntity it builds. Whatever the business layer yields for
        /// an unknown CZWDBH, null included, reaches the client unchanged.
        /// </summary>
        public SaveCombinedFinancialStatementEntity ScreenCombinedFinancialStatementReport(UserManagementEntity userEntity, string CZWDBH)
        {
            try
            {
                CheckSSOUser(userEntity);
                ScreenReportBLL bll = new ScreenReportBLL();
                return bll.ScreenCombinedFinancialStatementReport(CZWDBH);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 增值税一般纳税人纳税申报表（主表）


        /// <summary>
        /// Looks up a single record by queryGUID through SB_YBNSR_ZZSSBBTBLL. The GUID arrives as a
        /// string and is neither parsed nor validated here, so its format is checked, if at all, in
        /// the business layer.
        /// </summary>
        public SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBBTBLL bll = new SB_YBNSR_ZZSSBBTBLL();
                return bll.QuerySB_YBNSR_ZZSSBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 

        #region 校验KEY

        /// <summary>
        /// 筛选校验KEY
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<CheckEnterpriseKeyEntity> ScreenCheckEnterpriseKey(UserManagementEntity userEntity, CheckEnterpriseKeyEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                CheckEnterpriseKeyBLL bll = new CheckEnterpriseKeyBLL();
                // The whole CheckEnterpriseKeyEntity goes to
                // CheckEnterpriseKeyBLL.ScreenCheckEnterpriseKey, and the list it builds is
                // returned. Which fields of the entity act as criteria is decided there.
                return bll.ScreenCheckEnterpriseKey(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 

        #region 申报类 上缴国库统计汇总
        /// <summary>
        /// 筛选申报类 上缴国库统计汇总信息列表
        /// </summary>
        /// <params name="userEntity"></params>
        /// <params name="entity"></params>
        /// <returns></returns>
        public List<SB_SLCGHZEntity> ScreenSB_SLCGHZ(UserManagementEntity userEntity, SB_SLCGHZEntity entity)
        {
            // Has the same shape as the other summary screens. The criteria entity goes to
            // SB_SLCGHZBLL, and its list comes back without any copying, sorting or filtering in
            // this method.
            try
            {
                CheckSSOUser(userEntity);
                SB_SLCGHZBLL bll = new SB_SLCGHZBLL();
                return bll.ScreenSB_SLCGHZ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 

        #region 申报类 入库信息统计汇总
        /// <summary>
        /// 筛选申报类 入库信息统计汇总信息列表
        /// </summary>
        /// <params name="userEntity"></params>
        /// <params name="entity"></params>
        /// <returns></returns>
        public List<SB_SBZFCGHZEntity> ScreenSB_SBZFCGHZ(UserManagementEntity userEntity, SB_SBZFCGHZEntity entity)
        {
            // A new SB_SBZFCGHZBLL is created per request, so concurrent calls of this operation
            // share no business object through this class.
            try
            {
                CheckSSOUser(userEntity);
                SB_SBZFCGHZBLL bll = new SB_SBZFCGHZBLL();
                return bll.ScreenSB_SBZFCGHZ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 申报类 申报处理统计汇总
        /// <summary>
        /// 筛选申报类 申报处理统计汇总信息列表
        /// </summary>
        /// <params name="userEntity"></params>
        /// <params name="entity"></params>
        /// <returns></returns>
        public List<SB_SBCLCGHZEntity> ScreenSB_SBCLCGHZ(UserManagementEntity userEntity, SB_SBCLCGHZEntity entity)
        {
            // If SB_SBCLCGHZBLL throws part way through, the exception is logged and the client
            // gets the generic fault rather than a partial list.
            try
            {
                CheckSSOUser(userEntity);
                SB_SBCLCGHZBLL bll = new SB_SBCLCGHZBLL();
                return bll.ScreenSB_SBCLCGHZ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 

        #region 申报类 扣款统计汇总
        /// <summary>
        /// 筛选申报类 扣款统计汇总信息列表
        /// </summary>
        /// <params name="userEntity"></params>
        /// <params name="entity"></params>
        /// <returns></returns>
        public List<SB_KKCGHZEntity> ScreenSB_KKCGHZ(UserManagementEntity userEntity, SB_KKCGHZEntity entity)
        {
            // The SB_KKCGHZEntity argument is handed over as one object. A null entity is not
            // rejected here and reaches SB_KKCGHZBLL.ScreenSB_KKCGHZ as null.
            try
            {
                CheckSSOUser(userEntity);
                SB_KKCGHZBLL bll = new SB_KKCGHZBLL();
                return bll.ScreenSB_KKCGHZ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 

        #region 申报类 报表提醒信息账目
        /// <summary>
        /// 筛选申报类 报表提醒信息账目信息列表
        /// </summary>
        /// <params name="userEntity"></params>
        /// <params name="entity"></params>
        /// <returns></returns>
        public List<SB_BBTXXDEntity> ScreenSB_BBTXXD(UserManagementEntity userEntity, SB_BBTXXDEntity entity)
        {
            // The list built by SB_SBBTXXDBLL.ScreenSB_BBTXXD is returned as is, including when it
            // is empty.
            try
            {
                CheckSSOUser(userEntity);
                SB_BBTXXDBLL bll = new SB_BBTXXDBLL();
                return bll.ScreenSB_BBTXXD(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion  

        #region CheckUser
        /// <summary>
        /// Runs at the start of most operations. It opens an SSOServiceClient inside a using block,
        /// so the proxy is disposed when the method exits, whether it returns normally or throws.
        /// </summary>
        private void CheckSSOUser(UserManagementEntity entity)
        {
            using (ServiceReferenceForSSO.SSOServiceClient sc = new ServiceReferenceForSSO.SSOServiceClient())
            {
                #region 检查用户的Token是否过期

                try
                {
                    bool isSSOUser = true;
                    if (!isSSOUser)
                    {
                        throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("当前用户已经过期，请重新登录！"));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception inside the block is logged here first. It is then replaced by
                    // the same generic fault the public operations use, so the client never sees
                    // which step failed.
                    WritingErrorLog(ex);
                    // Callers invoke this method inside their own try, so a fault thrown here is
                    // caught again by the calling operation's catch. There it is logged a second
                    // time and reaches the client as that operation's generic fault.
                    throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
                }

                #endregion 检查用户的Token是否过期
            }
        }
        #endregion 

        #region  UserLogin 登录用户

        /// <summary>
        /// 注册新的用户
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public bool UserReg(UserManagementEntity userEntity)
        {
            try
            {
                // Registration proceeds only when IsKeyCanbeReg accepts userEntity.DLID; otherwise
                // false is returned and nothing is inserted. A null userEntity throws on this line
                // and ends in the outer catch as the generic fault.
                if (IsKeyCanbeReg(userEntity.DLID))
                {
                    UserManagementBLL l_udao = new UserManagementBLL();
                    // Starts as null so the variable is definitely assigned. It is only read after
                    // InsertNewUser has returned, because a failed insert returns false before the
                    // password step.
                    string userGuid = null;
                    try
                    {
                        // The GUID returned by InsertNewUser is what ties the password row to the
                        // new user. This insert therefore has to finish before InsertUserPassword
                        // runs.
                        userGuid = l_udao.InsertNewUser(userEntity);
                    }
                    catch (Exception ex)
                    {
                        // A failed user insert ends the registration with false instead of a
                        // fault, and the password step is not reached.
                        return false;
                    }


                    UserPasswordBLL upbll = new UserPasswordBLL();
                    try
                    {
                        // The password in userEntity.MM is passed unchanged to UserPasswordBLL
                        // together with the GUID from the previous step.
                        upbll.InsertUserPassword(userGuid, userEntity.MM);
                    }
                    catch (Exception ex)
                    {

                        // A failure while storing the password is also reported to the caller only
                        // as false.
                        return false;
                    }


                    // A result of true means both inserts returned without throwing. Of their
                    // results, only the user GUID is used, and only as the key for the password
                    // insert.
                    return true;

                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Only exceptions raised outside the two inner try blocks arrive here, for example
                // from IsKeyCanbeReg or from reading userEntity.DLID.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #region UserReg Key判断

        /// <summary>
        /// 判断key是否符合注册要求
        /// </summary>
        /// <params name="key"></params>
        /// <returns></returns>
        public bool IsKeyCanbeReg(string key)
        {
            // Exceptions that escape the inner block are logged and converted to the generic
            // fault, as in the other operations.
            try
            {
                UserManagementBLL l_udao = new UserManagementBLL();
                try
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion UserReg Key判断


        /// <summary>
        /// 登录用户
        /// </summary>
        /// <param name="searchKey"></param>
        /// <param name="password"></param>
        /// <param name="loginIp"></param>
        /// <returns></returns>
        public LoginResultEntity UserLoginForOther(string searchKey, string password, string loginIp)
        {
            try
            {
                // No UserManagementEntity is involved, so CheckSSOUser is not called. searchKey,
                // password and loginIp go to LoginBLL.UserLoginForOther, and its LoginResultEntity
                // is returned unchanged.
                LoginBLL bll = new LoginBLL();
                return bll.UserLoginForOther(searchKey, password, loginIp);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 登录用户
        /// </summary>
        /// <param name="name"></param>
        /// <param name="psd"></param>
        /// <param name="loginIp"></param>
        /// <returns></returns>
        public LoginResultEntity UserLogin(string name, string psd, string loginIp)
        {
            try
            {
                // Follows the same path as UserLoginForOther but through LoginBLL.UserLogin with
                // name and psd. loginIp is passed through exactly as the caller supplied it.
                LoginBLL bll = new LoginBLL();
                return bll.UserLogin(name, psd, loginIp);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Adds DNXTBB to the UserLogin arguments and forwards all four strings to
        /// LoginBLL.UserLogin_2017.
        /// </summary>
        public LoginResultEntity UserLogin_2017(string name, string psd, string loginIp, string DNXTBB)
        {
            try
            {
                LoginBLL bll = new LoginBLL();
                return bll.UserLogin_2017(name, psd, loginIp, DNXTBB);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes the whole UserPasswordEntity and returns the int from
        /// UserPasswordBLL.UpdateUserPasswordByUser. Whether that int is a row count or a status
        /// code is decided by the business layer.
        /// </summary>
        public int UpdateUserPasswordByUser(UserPasswordEntity Entity)
        {
            try
            {
                UserPasswordBLL bll = new UserPasswordBLL();
                return bll.UpdateUserPasswordByUser(Entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// After the CheckSSOUser step, returns the UserPasswordEntity list that UserPasswordBLL
        /// finds for yhglGUID.
        /// </summary>
        public List<UserPasswordEntity> QueryUserPasswordByYHGLGUID(UserManagementEntity userEntity, string yhglGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserPasswordBLL bll = new UserPasswordBLL();
                return bll.QueryUserPasswordByYHGLGUID(yhglGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region 用户企业关系

        /// <summary>
        /// Looks up one US_QYJSGXGLEntity by queryGUID after CheckSSOUser. The fully qualified
        /// Mibeto.KJPT.Entity.UserManagementEntity is the same type the using directive already
        /// imports.
        /// </summary>
        public US_QYJSGXGLEntity QueryUS_QYJSGXGLByGUID(Mibeto.KJPT.Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.QueryUS_QYJSGXGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns US_QYXXEntity records, not relation entities, even though the call goes through
        /// US_QYJSGXGLBLL. yhglGUID is the only value passed on.
        /// </summary>
        public List<US_QYXXEntity> GetAllRegistedCompanyRegInfo(UserManagementEntity userEntity, string yhglGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.GetAllRegistedCompanyRegInfo(yhglGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Forwards the criteria entity to US_QYJSGXGLBLL.Admin_ScreenUS_QYJSGXGL. It differs from
        /// ScreenUS_QYJSGXGL below in the business method called and in running CheckSSOUser first.
        /// </summary>
        public List<US_QYJSGXGLEntity> Admin_ScreenUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.Admin_ScreenUS_QYJSGXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Has no UserManagementEntity parameter, so the screen goes straight to
        /// US_QYJSGXGLBLL.ScreenUS_QYJSGXGL without the SSO step.
        /// </summary>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.ScreenUS_QYJSGXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes the same kind of criteria entity but routes it to ScreenUS_QYJSGXGLYHGL in the
        /// business layer, whose result may differ from the plain screen.
        /// </summary>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGLYHGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.ScreenUS_QYJSGXGLYHGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGLByZJ(UserManagementEntity userEntity, List<string> listZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                // The key list goes to the ScreenUS_QYJSGXGL overload that takes a List<string>,
                // not to a method named ByZJ. What an empty or null list yields is decided by that
                // overload.
                return bll.ScreenUS_QYJSGXGL(listZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert, Update and Delete on relations all return the int from US_QYJSGXGLBLL unchanged,
        /// so its meaning has to be read from the business layer.
        /// </summary>
        public int InsertUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.InsertUS_QYJSGXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.UpdateUS_QYJSGXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// An update variant without a user parameter. It skips CheckSSOUser and calls
        /// US_QYJSGXGLBLL.UpdateUS_QYJSGXGLSJ directly with the entity.
        /// </summary>
        public int UpdateUS_QYJSGXGLSJ(US_QYJSGXGLEntity entity)
        {
            try
            {
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.UpdateUS_QYJSGXGLSJ(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Removes the relation identified by deleteGUID through US_QYJSGXGLBLL.DeleteUS_QYJSGXGL.
        /// No lookup happens here first, so an unknown GUID is reported only through the returned
        /// int.
        /// </summary>
        public int DeleteUS_QYJSGXGL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.DeleteUS_QYJSGXGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// CheckSBKey, CheckCBKey and CheckRZKey share one shape: after CheckSSOUser, yhglGUID and
        /// key go to the like-named US_QYJSGXGLBLL method and its bool is returned. A false result
        /// is a normal answer, while an exception becomes the generic fault, so clients can tell a
        /// rejected key from a failed call.
        /// </summary>
        public bool CheckSBKey(UserManagementEntity userEntity, string yhglGUID, string key)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.CheckSBKey(yhglGUID, key);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Differs from CheckSBKey only in calling US_QYJSGXGLBLL.CheckCBKey.
        /// </summary>
        public bool CheckCBKey(UserManagementEntity userEntity, string yhglGUID, string key)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.CheckCBKey(yhglGUID, key);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Differs from CheckSBKey only in calling US_QYJSGXGLBLL.CheckRZKey.
        /// </summary>
        public bool CheckRZKey(UserManagementEntity userEntity, string yhglGUID, string key)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYJSGXGLBLL bll = new US_QYJSGXGLBLL();
                return bll.CheckRZKey(yhglGUID, key);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 企业信息

        /// <summary>
        /// Looks up one US_QYXXEntity by queryGUID through US_QYXXBLL after the SSO step. A missing
        /// record is whatever QueryUS_QYXXByGUID returns for it.
        /// </summary>
        public US_QYXXEntity QueryUS_QYXXByGUID(Mibeto.KJPT.Entity.UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.QueryUS_QYXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Whether to insert or to update is decided in US_QYXXBLL.InsertOrUpdateUS_QYXXByQYSH from
        /// the entity it receives. This method only adds the SSO step and the fault wrapping.
        /// </summary>
        public int InsertOrUpdateUS_QYXXByQYSH(UserManagementEntity userEntity, US_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.InsertOrUpdateUS_QYXXByQYSH(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes no criteria and returns the full list from US_QYXXBLL.QueryUS_QYXXAll, so the
        /// response grows with the number of stored records.
        /// </summary>
        public List<US_QYXXEntity> QueryUS_QYXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.QueryUS_QYXXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The criteria entity goes unchanged to US_QYXXBLL.ScreenUS_QYXX, and the resulting list
        /// is returned without further processing.
        /// </summary>
        public List<US_QYXXEntity> ScreenUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.ScreenUS_QYXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Uses the same kind of criteria entity as ScreenUS_QYXX but calls ScreenUS_QYXXWithUser,
        /// so the selection rules are those of that business method.
        /// </summary>
        public List<US_QYXXEntity> ScreenUS_QYXXWithUser(UserManagementEntity userEntity, US_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.ScreenUS_QYXXWithUser(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Routes the criteria entity to US_QYXXBLL.ScreenUS_QYXXYHGL and returns its list
        /// unchanged.
        /// </summary>
        public List<US_QYXXEntity> ScreenUS_QYXXYHGL(UserManagementEntity userEntity, US_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.ScreenUS_QYXXYHGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<US_QYXXEntity> QueryUS_QYXXByDLID(UserManagementEntity userEntity, string DLID)
        {
            try
            {
                // Passes DLID to US_QYXXBLL.QueryUS_QYXXByDLID, and the list it returns comes back
                // unchanged.
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.QueryUS_QYXXByDLID(DLID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public List<US_QYXXEntity> ScreenUS_QYXXByZJ(UserManagementEntity userEntity, List<string> listZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                // Passes the whole key list in one call to US_QYXXBLL.ScreenUS_QYXXByZJ. It is not
                // split or deduplicated here, so repeated keys reach the business layer as given.
                return bll.ScreenUS_QYXXByZJ(listZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the int from US_QYXXBLL.InsertUS_QYXX unchanged after the SSO step.
        /// </summary>
        public int InsertUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.InsertUS_QYXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns the int from US_QYXXBLL.UpdateUS_QYXX unchanged. Which record is changed is
        /// chosen by the business layer from the entity's own fields.
        /// </summary>
        public int UpdateUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.UpdateUS_QYXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
    }
}
