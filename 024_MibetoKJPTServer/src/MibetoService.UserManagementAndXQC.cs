/*
 * Exposes the user, enterprise, delegation, print-setting and tax-report operations of a service
 * as thin wrappers around business-layer classes. Each method sits in a try block, and most first
 * validate the calling user with CheckSSOUser, create a new BLL instance and return its result
 * unchanged. Any exception raised inside a method, whether from the check, the BLL or the data
 * layer, is logged with WritingErrorLog and replaced by a FaultException<ErrorEntity> with one
 * fixed reason text. No state is kept between calls, so operations can be invoked in any order.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity.ServiceEntity;
namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 企业机构
        #region 企业信息
        /// <summary>
        /// Updates enterprise records in bulk by passing the whole list to the BLL in a single
        /// call; the returned int comes straight from the BLL with no checks here, so a 0 reaches
        /// the client as 0.
        /// </summary>
        public int UpdateUS_QYXXDL(UserManagementEntity userEntity, List<US_QYXXEntity> entity)
        {
            try
            {
                // The caller check runs before the BLL is created, so a rejected user leads to the
                // fault below and the update never starts.
                CheckSSOUser(userEntity);
                // A new BLL instance per call means no business-layer state is shared between
                // requests or threads.
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.UpdateUS_QYXXDL(entity);
            }
            catch (Exception e)
            {
                // The exception is logged first because the fault thrown next carries only an
                // empty ErrorEntity and a fixed reason, so the log is the only record of the real
                // cause.
                WritingErrorLog(e);
                // Catching Exception also catches any fault that CheckSSOUser or the BLL throws,
                // so clients always receive this same generic fault whatever went wrong.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Unlike UpdateUS_QYXXDL, this takes no user entity and does not call CheckSSOUser, so the
        /// single-record update runs for any caller. It also uses the BLL's UpdateUS_QYXX and not
        /// the list-based UpdateUS_QYXXDL.
        /// </summary>
        public int UpdateUS_QYXX_DL(US_QYXXEntity entity)
        {
            try
            {
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.UpdateUS_QYXX(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Deletes the enterprise record whose key is deleteGUID; the key goes to the BLL without
        /// any null or format check, and the BLL's int result is returned unchanged.
        /// </summary>
        public int DeleteUS_QYXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYXXBLL bll = new US_QYXXBLL();
                return bll.DeleteUS_QYXX(deleteGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 企业信息
        #region 用户功能管理
        /// <summary>
        /// Uses US_YHGNGLBLL but calls its ScreenUS_YHZHGL, which differs from the ScreenUS_YHGNGL
        /// used in the other screen method below. Both take the same entity type as a filter.
        /// </summary>
        public List<US_YHGNGLEntity> ScreenUS_YHZHGL(UserManagementEntity userEntity, US_YHGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHGNGLBLL bll = new US_YHGNGLBLL();
                return bll.ScreenUS_YHZHGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Looks up one record by key; if nothing matches, the client receives whatever the BLL
        /// returns for that case, because no null check is done here.
        /// </summary>
        public US_YHGNGLEntity QueryUS_YHGNGLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHGNGLBLL bll = new US_YHGNGLBLL();
                return bll.QueryUS_YHGNGLByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Passes the filter entity to the BLL's screen query and returns its list unchanged, so an
        /// empty result stays an empty or null list exactly as the BLL produced it.
        /// </summary>
        public List<US_YHGNGLEntity> ScreenUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHGNGLBLL bll = new US_YHGNGLBLL();
                return bll.ScreenUS_YHGNGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Inserts the entity after the caller check; the int result is the BLL's value, passed on
        /// without interpretation.
        /// </summary>
        public int InsertUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHGNGLBLL bll = new US_YHGNGLBLL();
                return bll.InsertUS_YHGNGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Updates the entity through the BLL; the entity is passed on as received, so the BLL
        /// decides which record it targets.
        /// </summary>
        public int UpdateUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHGNGLBLL bll = new US_YHGNGLBLL();
                return bll.UpdateUS_YHGNGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Takes two keys and passes both, in the same order, to one BLL call, which handles the
        /// deletion for both keys.
        /// </summary>
        public int DeleteUS_YHGNGL(UserManagementEntity userEntity, string delZJ_YHGNGL, string delZJ_QYJSGX)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHGNGLBLL bll = new US_YHGNGLBLL();
                return bll.DeleteUS_YHGNGL(delZJ_YHGNGL, delZJ_QYJSGX);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 用户功能管理
        #region 报表打印设置
        /// <summary>
        /// Stores a user's custom print data, given as an XML string, for the given key and report
        /// name. It returns nothing, so finishing without a fault is the only sign of success.
        /// </summary>
        public void WriteUserCustomPrintData(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_BBDYSZBLL bll = new US_BBDYSZBLL();
                bll.WriteUserCustomPrintData(yhglGUID, reportName, userCustomPrintDataXML);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Has the same parameters as WriteUserCustomPrintData and differs only in calling the
        /// BLL's WriteUserCustomPrintDataini. The three strings are passed on unchanged.
        /// </summary>
        public void WriteUserCustomPrintDataini(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_BBDYSZBLL bll = new US_BBDYSZBLL();
                bll.WriteUserCustomPrintDataini(yhglGUID, reportName, userCustomPrintDataXML);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Only validates the caller; userCustomPrintDataEntity is never read and nothing is stored
        /// or returned. A call ends either normally or with the generic fault.
        /// </summary>
        public void HelloUserCustomPrintDataEntity(UserManagementEntity userEntity, UserCustomPrintDataEntity userCustomPrintDataEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 报表打印设置

        #region 用户管理
        /// <summary>
        /// Returns the user record for queryGUID from the BLL; the caller's own entity is used only
        /// for the check, not as a filter.
        /// </summary>
        public UserManagementEntity QueryUserManagementByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.QueryUserManagementByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns every user record the BLL's QueryUserManagementAll yields, with no filtering by
        /// the calling user.
        /// </summary>
        public List<UserManagementEntity> QueryUserManagementAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.QueryUserManagementAll();
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Looks up users by the DLID argument, which is separate from userEntity.DLID; the latter
        /// only decides whether the caller is checked.
        /// </summary>
        public List<UserManagementEntity> QueryUserManagementByDLID(UserManagementEntity userEntity, string DLID)
        {
            try
            {
                // CheckSSOUser runs only when the caller's DLID is set, so a caller whose DLID is
                // null goes straight to the query. A null userEntity makes this access throw,
                // which the catch turns into the generic fault.
                if (userEntity.DLID != null)
                {
                    CheckSSOUser(userEntity);
                }
                // The query runs with the DLID argument whatever the outcome of the condition
                // above.
                UserManagementBLL bll = new UserManagementBLL();
                return bll.QueryUserManagementByDLID(DLID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screens users with the filter entity; the first parameter is used only for the caller
        /// check, the second only as the filter.
        /// </summary>
        public List<UserManagementEntity> ScreenUserManagement(UserManagementEntity userEntity, UserManagementEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.ScreenUserManagement(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Same pattern as ScreenUserManagement, but it calls the BLL's ScreenUserManagementYHGL,
        /// so the two may filter differently for the same entity.
        /// </summary>
        public List<UserManagementEntity> ScreenUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.ScreenUserManagementYHGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Inserts the user described by entity; userEntity is the caller being checked, not the
        /// record that gets inserted.
        /// </summary>
        public int InsertUserManagement(UserManagementEntity userEntity, UserManagementEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.InsertUserManagement(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Updates the user in entity through the BLL and returns its int result unchanged.
        /// </summary>
        public int UpdateUserManagement(UserManagementEntity userEntity, UserManagementEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.UpdateUserManagement(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// The only screen method here that also hands the caller's identity to the BLL, so the
        /// result can depend on who is asking.
        /// </summary>
        public List<UserManagementEntity> ScreenUserManageYHQY(UserManagementEntity userEntity, UserManagementEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                // userEntity.Guid goes in as a second argument next to the filter; if it is null,
                // the BLL receives null.
                return bll.ScreenUserManageYHQY(entity, userEntity.Guid);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }


        /// <summary>
        /// Calls the BLL's UpdateUserManagementYHGL instead of UpdateUserManagement, with the same
        /// entity type, so the two update paths can change different data.
        /// </summary>
        public int UpdateUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.UpdateUserManagementYHGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Deletes the user whose key is deleteGUID after checking the caller; nothing here stops
        /// the key from matching the caller's own record.
        /// </summary>
        public int DeleteUserManagement(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                UserManagementBLL bll = new UserManagementBLL();
                return bll.DeleteUserManagement(deleteGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion  用户管理

        #region 用户登陆记录
        /// <summary>
        /// Returns a single login-record entity and not a list, so the BLL picks one record for the
        /// filter entity.
        /// </summary>
        public US_YHDLJLGLEntity ScreenMaxLoginTimeForUser(UserManagementEntity userEntity, US_YHDLJLGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHDLJLGLBLL bll = new US_YHDLJLGLBLL();
                return bll.ScreenMaxLoginTimeForUser(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Returns the list of login records that match the filter entity, unchanged from the BLL.
        /// </summary>
        public List<US_YHDLJLGLEntity> ScreenUS_YHDLJLGL(UserManagementEntity userEntity, US_YHDLJLGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHDLJLGLBLL bll = new US_YHDLJLGLBLL();
                return bll.ScreenUS_YHDLJLGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 用户登陆记录
        #region 用户委托管理
        /// <summary>
        /// Returns all delegation records from the BLL, with no filter and no restriction to the
        /// calling user.
        /// </summary>
        public List<US_YHWTGLEntity> QueryUS_YHWTGLAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHWTGLBLL bll = new US_YHWTGLBLL();
                return bll.QueryUS_YHWTGLAll();
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screens delegation records with the filter entity through US_YHWTGLBLL.
        /// </summary>
        public List<US_YHWTGLEntity> ScreenUS_YHWTGL(UserManagementEntity userEntity, US_YHWTGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHWTGLBLL bll = new US_YHWTGLBLL();
                return bll.ScreenUS_YHWTGL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// orderCondition is passed to the BLL unchanged; no range check is done here, so any int
        /// value reaches the BLL.
        /// </summary>
        public List<US_YHWTGLEntity> ScreenUS_YHWTGLandUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTGLEntity entity, int orderCondition)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHWTGLBLL bll = new US_YHWTGLBLL();
                return bll.ScreenUS_YHWTGLandUS_YHWTJLJL(entity, orderCondition);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Works on the US_YHWTJLJL entity type through its own BLL, not through US_YHWTGLBLL as
        /// its neighbours do.
        /// </summary>
        public int UpdateUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTJLJLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHWTJLJLBLL bll = new US_YHWTJLJLBLL();
                return bll.UpdateUS_YHWTJLJL(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Passes the main entity and the related record together in one BLL call, so their order
        /// and any grouping of the writes is left to the BLL. It returns nothing, so success shows
        /// only as the absence of a fault.
        /// </summary>
        public void SaveYHWTGLInfo(UserManagementEntity userEntity, US_YHWTGLEntity entity, US_YHWTJLJLEntity entityJL)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHWTGLBLL bll = new US_YHWTGLBLL();
                bll.SaveYHWTGLInfo(entity, entityJL);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 用户委托管理
        #region 企业所得税报表类别
        /// <summary>
        /// Returns one SB_QYSDSBLBT record for queryGUID as given by the BLL.
        /// </summary>
        public SB_QYSDSBLBTEntity QuerySB_QYSDSBLBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_QYSDSBLBTBLL bll = new SB_QYSDSBLBTBLL();
                return bll.QuerySB_QYSDSBLBTByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screens SB_QYSDSBLBT records with the filter entity; only query operations for this type
        /// appear here.
        /// </summary>
        public List<SB_QYSDSBLBTEntity> ScreenSB_QYSDSBLBT(UserManagementEntity userEntity, SB_QYSDSBLBTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_QYSDSBLBTBLL bll = new SB_QYSDSBLBTBLL();
                return bll.ScreenSB_QYSDSBLBT(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion 企业所得税报表类别
        #region 企业所得税报表
        /// <summary>
        /// Returns one SB_QYSDSBLMX record for queryGUID from its BLL.
        /// </summary>
        public SB_QYSDSBLMXEntity QuerySB_QYSDSBLMXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_QYSDSBLMXBLL bll = new SB_QYSDSBLMXBLL();
                return bll.QuerySB_QYSDSBLMXByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screens SB_QYSDSBLMX records with the filter entity and returns the BLL's list
        /// unchanged.
        /// </summary>
        public List<SB_QYSDSBLMXEntity> ScreenSB_QYSDSBLMX(UserManagementEntity userEntity, SB_QYSDSBLMXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_QYSDSBLMXBLL bll = new SB_QYSDSBLMXBLL();
                return bll.ScreenSB_QYSDSBLMX(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Saves a whole report object in one BLL call and returns the BLL's string result.
        /// IsFirstSave is passed through, so the BLL decides how a first save differs from a later
        /// one.
        /// </summary>
        public string SaveCorporateIncomeTaxBReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxBReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_QYSDSBLMXBLL bll = new SB_QYSDSBLMXBLL();
                return bll.SaveCorporateIncomeTaxBReport(listReport, IsFirstSave);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Deletes a report by the SBZBZJ key and returns the BLL's bool; the fault from the catch,
        /// not false, is what the client sees if an exception occurs.
        /// </summary>
        public bool DeleteCorporateIncomeTaxBReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_QYSDSBLMXBLL bll = new SB_QYSDSBLMXBLL();
                return bll.DeleteCorporateIncomeTaxBReport(SBZBZJ);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion
        #region 小企业会计准则纳税申报表
        #region 消费税增值税
        /// <summary>
        /// Returns one SB_XFS_XQCZB record for queryGUID from its BLL.
        /// </summary>
        public SB_XFS_XQCZBEntity QuerySB_XFS_XQCZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_XQCZBBLL bll = new SB_XFS_XQCZBBLL();
                return bll.QuerySB_XFS_XQCZBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Screens SB_XFS_XQCZB records with the filter entity.
        /// </summary>
        public List<SB_XFS_XQCZBEntity> ScreenSB_XFS_XQCZB(UserManagementEntity userEntity, SB_XFS_XQCZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_XQCZBBLL bll = new SB_XFS_XQCZBBLL();
                return bll.ScreenSB_XFS_XQCZB(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns one SB_XFS_XQCFB1 record for queryGUID; each record type here has its own BLL,
        /// created per call.
        /// </summary>
        public SB_XFS_XQCFB1Entity QuerySB_XFS_XQCFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_XQCFB1BLL bll = new SB_XFS_XQCFB1BLL();
                return bll.QuerySB_XFS_XQCFB1ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screens SB_XFS_XQCFB1 records with the filter entity and returns the BLL's list
        /// unchanged.
        /// </summary>
        public List<SB_XFS_XQCFB1Entity> ScreenSB_XFS_XQCFB1(UserManagementEntity userEntity, SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_XQCFB1BLL bll = new SB_XFS_XQCFB1BLL();
                return bll.ScreenSB_XFS_XQCFB1(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Returns one SB_XFS_XQCFB2 record for queryGUID from its BLL.
        /// </summary>
        public SB_XFS_XQCFB2Entity QuerySB_XFS_XQCFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_XQCFB2BLL bll = new SB_XFS_XQCFB2BLL();
                return bll.QuerySB_XFS_XQCFB2ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Screens SB_XFS_XQCFB2 records with the filter entity.
        /// </summary>
        public List<SB_XFS_XQCFB2Entity> ScreenSB_XFS_XQCFB2(UserManagementEntity userEntity, SB_XFS_XQCFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_XQCFB2BLL bll = new SB_XFS_XQCFB2BLL();
                return bll.ScreenSB_XFS_XQCFB2(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Saves the combined report through SB_XFS_XQCZBBLL, the same BLL used for the
        /// SB_XFS_XQCZB queries above, and returns its string result. IsFirstSave is passed on
        /// unchanged, as in SaveCorporateIncomeTaxBReport.
        /// </summary>
        public string SaveConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, SaveConsumptionTaxLittleCarEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_XQCZBBLL bll = new SB_XFS_XQCZBBLL();
                return bll.SaveConsumptionTaxReportForLittleCar(listReport, IsFirstSave);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion 消费税增值税
        #endregion 小企业会计准则纳税申报表
        #endregion 企业机构
    }
}
