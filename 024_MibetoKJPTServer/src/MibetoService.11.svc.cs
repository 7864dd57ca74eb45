/*
 * Each public operation passes its arguments to one business-layer method and returns that
 * method's result unchanged. Every call builds its own BLL object inside a try block, so this
 * partial class keeps no state of its own between operations. Operations that take a
 * UserManagementEntity first pass it to CheckSSOUser, and if that throws, no business object is
 * created. Every failure is logged with WritingErrorLog and re-raised as a
 * FaultException<ErrorEntity>. The two push operations send a fixed reason text; all the others
 * send the exception message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity.ReleaseMessageEntity;
using Mibeto.KJPT.BLL.ReleaseMessageBLL;
namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 信息发布
        /// <summary>
        /// This operation and the others up to the update operation take no UserManagementEntity
        /// and call no CheckSSOUser. The string goes straight to the business layer without any
        /// emptiness check here.
        /// </summary>
        public List<US_XXFBGLEntity> ScreenMessageByQysh(string strqysh)
        {
            try
            {
                // The business object is created inside the try, so a failure in its constructor
                // is logged and turned into a fault like any other error.
                AcceptMessageBLL bll = new AcceptMessageBLL();
                return bll.ScreenMessageByQysh(strqysh);
            }
            catch (Exception err)
            {
                // Logging comes first so that the original exception, with its stack trace, is
                // recorded before it is replaced by the fault. The client only receives what is
                // put into the FaultException.
                WritingErrorLog(err);
                // The fault detail keeps whatever values its constructor sets, since nothing is
                // assigned to it here. The error text travels only in the FaultReason.
                ErrorEntity eEntity = new ErrorEntity();
                // A typed FaultException<ErrorEntity> lets a WCF client that declares this fault
                // catch it by type. The original exception object is not attached, only its
                // Message string.
                throw new FaultException<ErrorEntity>(eEntity, new FaultReason(err.Message));
            }
        }

        public List<US_XXFBGLEntity> ScreenMessageByDjxh(string strDjxh)
        {
            try
            {
                AcceptMessageBLL bll = new AcceptMessageBLL();
                // The business method called here is ScreenMessageBydjxh, whose name differs from
                // this operation's name in the case of one letter.
                return bll.ScreenMessageBydjxh(strDjxh);
            }
            catch (Exception err)
            {
                WritingErrorLog(err);
                ErrorEntity eEntity = new ErrorEntity();
                throw new FaultException<ErrorEntity>(eEntity, new FaultReason(err.Message));
            }
        }

        /// <summary>
        /// There is no return value, so a client learns of success only because no fault arrives.
        /// </summary>
        public void ReleaseMessage(ReleaseMessageEntity ReleaseMessage)
        {
             try
            {
                ReleaseMessageBLL bll = new ReleaseMessageBLL();
                // No validation precedes the call and no result is read, so whatever the business
                // layer does with the entity decides the outcome.
                bll.ReleaseMessage(ReleaseMessage);
            }
            catch (Exception err)
             {
                 WritingErrorLog(err);
                 ErrorEntity eEntity = new ErrorEntity();
                 throw new FaultException<ErrorEntity>(eEntity, new FaultReason(err.Message));
            }
        }
        #endregion


        #region US_XXFBGL

        /// <summary>
        /// The entity works as the filter and is passed whole to the business layer; this layer
        /// adds no conditions or defaults of its own.
        /// </summary>
        public List<US_XXFBGLEntity> ScreenUS_XXFBGL(US_XXFBGLEntity entity)
        {
            try
            {
                US_XXFBGLBLL bll = new US_XXFBGLBLL();
                return bll.ScreenUS_XXFBGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        #endregion

        #region US_XXJSGL


        /// <summary>
        /// This follows the same shape as ScreenUS_XXFBGL but returns US_XXJSGLEntity records from
        /// US_XXJSGLBLL.
        /// </summary>
        public List<US_XXJSGLEntity> ScreenUS_XXJSGL(US_XXJSGLEntity entity)
        {
            try
            {
                US_XXJSGLBLL bll = new US_XXJSGLBLL();
                return bll.ScreenUS_XXJSGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }


        #endregion

        #region 消息发布页列表查询
        /// <summary>
        /// The same strjszj string is used both here, to fetch users, and in the next operation, to
        /// fetch US_GNGL records. Each is forwarded untouched to its own business class.
        /// </summary>
        public List<UserManagementEntity> ScreenReleaseMessageUser(string strjszj)
        {
            try
            {
                UserManagementBLL bll = new UserManagementBLL();
                return bll.ScreenReleaseMessageUser(strjszj);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        public List<US_GNGLEntity> ScreenReleaseMessageFuntion(string strjszj)
        {
            try
            {
                US_GNGLBLL bll = new US_GNGLBLL();
                return bll.ScreenReleaseMessageFuntion(strjszj);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 公告管理
        /// <summary>
        /// 修改公告管理
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_XXJSGL(UserManagementEntity userEntity, US_XXJSGLEntity entity)
        {
            try
            {
                // From here to the end of the class, every operation calls CheckSSOUser with the
                // caller's UserManagementEntity before creating its business object. If that check
                // throws, the catch below logs the exception and sends a fault, and the update
                // never runs.
                CheckSSOUser(userEntity);
                US_XXJSGLBLL bll = new US_XXJSGLBLL();
                // The int from the business layer is returned without being checked, so a zero or
                // negative value reaches the client as a normal result rather than a fault.
                return bll.UpdateUS_XXJSGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 省级省直机构信息设置
        /// <summary>
        /// 按条件查询省级省直机构信息设置
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_GX_XXGLEntity> ScreenSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity)
        {
            try
            {
                // userEntity is used only for the check; the query itself depends on entity alone.
                CheckSSOUser(userEntity);
                SB_GX_XXGLBLL bll = new SB_GX_XXGLBLL();
                return bll.ScreenSB_GX_XXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 省级省直机构信息设置添加
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GX_XXGLBLL bll = new SB_GX_XXGLBLL();
                // The entity is inserted exactly as received, with no field filled in or checked
                // by this layer.
                return bll.InsertSB_GX_XXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改省级省直机构信息设置
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GX_XXGLBLL bll = new SB_GX_XXGLBLL();
                // The business method alone decides the int returned by an update; it is not
                // compared with anything here.
                return bll.UpdateSB_GX_XXGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 按条件删除省级省直机构信息设置
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_GX_XXGL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_GX_XXGLBLL bll = new SB_GX_XXGLBLL();
                // deleteGUID is forwarded as a string without a format or emptiness check. What an
                // empty or unknown value produces is decided by SB_GX_XXGLBLL.
                return bll.DeleteSB_GX_XXGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 登录管理
        /// <summary>
        /// 登录日志信息统计
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="Btime"></param>
        /// <param name="Etime"></param>
        /// <returns></returns>
        public List<US_YHDLJLGLEntity> GetYhdljlglListByTime(UserManagementEntity userEntity, string Btime, string Etime)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHDLJLGLBLL bll = new US_YHDLJLGLBLL();
                // Btime and Etime stay strings at this layer, with no parsing or ordering check. A
                // start later than the end reaches the business layer unchanged.
                return bll.GetYhdljlglListByTime(Btime, Etime);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 省级账套推送
        public string GYSaveFinancialStatementReport(UserManagementEntity userEntity, CommonSaveFinancialStatementEntity listReport, bool IsFirstSave)
        {
            try
            {
                // The push operations use GY business classes whose methods carry the Common
                // prefix. IsFirstSave is forwarded unchanged and not examined here.
                CheckSSOUser(userEntity);
                GYSaveReportBLL bll = new GYSaveReportBLL();
                return bll.CommonSaveFinancialStatementReport(listReport, IsFirstSave);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                // Unlike most operations, the fault reason here is a fixed sentence, so the client
                // never receives ex.Message. The details exist only in the log entry written just
                // above.
                throw new FaultException<ErrorEntity>(error, new FaultReason("An error occurred while processing the request."));
            }
        }

        public bool GYDeleteFinancialStatementReport(UserManagementEntity userEntity, string czwdbh)
        {
            try
            {
                CheckSSOUser(userEntity);
                GYDeleteReportBLL bll = new GYDeleteReportBLL();
                // A false result is an ordinary return, not a fault; only exceptions are converted
                // into faults.
                return bll.CommonDeleteFinancialStatementReport(czwdbh);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                // This uses the same fixed reason text as the save operation, so a client cannot
                // tell the two failures apart by message.
                throw new FaultException<ErrorEntity>(error, new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 省级账套推送查询

        public List<SB_CWBB_GY_3LEntity> ScreenSB_CWBB_GY_3L(UserManagementEntity userEntity, SB_CWBB_GY_3LEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_CWBB_GY_3LBLL bll = new SB_CWBB_GY_3LBLL();
                // The three-L and six-L queries below have the same shape, each returning the list
                // built by its own business class for the given filter entity.
                return bll.ScreenSB_CWBB_GY_3L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        public List<SB_CWBB_GY_6LEntity> ScreenSB_CWBB_GY_6L(UserManagementEntity userEntity, SB_CWBB_GY_6LEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_CWBB_GY_6LBLL bll = new SB_CWBB_GY_6LBLL();
                return bll.ScreenSB_CWBB_GY_6L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        public SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_CWBB_GY_BTBLL bll = new SB_CWBB_GY_BTBLL();
                // A single entity is returned. Whether an unknown GUID yields null or an exception
                // is decided by SB_CWBB_GY_BTBLL, not here.
                return bll.QuerySB_CWBB_GY_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        public List<SB_CWBB_GY_BTEntity> ScreenSB_CWBB_GY_BT(UserManagementEntity userEntity, SB_CWBB_GY_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_CWBB_GY_BTBLL bll = new SB_CWBB_GY_BTBLL();
                return bll.ScreenSB_CWBB_GY_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        public CWBBSCEntity QueryCWBBSCByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                CWBBSCBLL bll = new CWBBSCBLL();
                // This lookup by GUID and ScreenCWBBSC below both go through CWBBSCBLL, one by key
                // and one by filter entity.
                return bll.QueryCWBBSCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }

        public List<ZH_SXJBXXEntity> ScreenZH_SXJBXX(UserManagementEntity userEntity, ZH_SXJBXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                ZH_SXJBXXBLL bll = new ZH_SXJBXXBLL();
                // The filter entity is passed to ZH_SXJBXXBLL as received.
                return bll.ScreenZH_SXJBXX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }
        public List<CWBBSCEntity> ScreenCWBBSC(UserManagementEntity userEntity, CWBBSCEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                CWBBSCBLL bll = new CWBBSCBLL();
                // The list from the business layer is returned as is, so an empty result arrives
                // as whatever the business layer produced.
                return bll.ScreenCWBBSC(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                ErrorEntity error = new ErrorEntity();
                throw new FaultException<ErrorEntity>(error, new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
