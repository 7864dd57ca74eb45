/*
 * Exposes a service class whose public methods run CheckSSOUser on the caller's userEntity, build
 * a new business-logic object, make one call on it and return that call's result unchanged. Two
 * methods act on a whole report, through SaveReportBLL and DeleteReportBLL. The rest come in
 * groups of six per SB_GN2016 table: fetch one by string key, fetch all, screen by an example
 * entity, insert, update and delete. Every public method puts all of its work in one try block, so
 * a failure in the user check, in building the BLL or in the BLL call is passed to
 * base.WritingErrorLog and then leaves as a FaultException<ErrorEntity>. The two report methods
 * send a fixed fault reason, and the table methods send the exception's message. The class has no
 * fields and every method builds its own BLL object, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Server.ServiceReferenceForSSO;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// Implements IGLYWWLNBService on top of BaseService, which supplies WritingErrorLog. It
    /// declares no fields, so each operation works only with its arguments and the BLL object it
    /// creates itself, and two requests running on one instance share nothing through this class.
    /// </summary>
    public class GLYWWLNBService : BaseService, IGLYWWLNBService
    {

        #region 管理业务往来报表

        /// <summary>
        /// Saves a whole report through SaveReportBLL, passing listReport and isFirstSave on
        /// untouched. The string it returns is whatever SaveGLYWWLReport gives back, so its meaning
        /// is set by the BLL and not by this method. userEntity is used only for the user check and
        /// never reaches the save.
        /// </summary>
        public string SaveGLYWWLReporReport(UserManagementEntity userEntity, SaveGLYWWLReporEntity listReport, bool isFirstSave)
        {
            // The try covers the user check as well as the save, so a failure in CheckSSOUser is
            // logged and turned into a fault in the same way as a failure while saving.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                // A new SaveReportBLL is built on every call, so no BLL state carries over from
                // one save to the next, or between two saves running at the same time.
                SaveReportBLL blls = new SaveReportBLL();
                // isFirstSave is handed over exactly as the client sent it; this method does not
                // choose between a first and a later save, and it does not check listReport for
                // null before the call.
                return blls.SaveGLYWWLReport(listReport, isFirstSave);

            }
            catch (Exception ex)
            {
                // The log is written before the throw below; in the other order the log call could
                // never be reached, because the new fault leaves the method at once.
                base.WritingErrorLog(ex);
                // Unlike the table methods further down, this fault carries a fixed reason text
                // instead of ex.Message, so a client sees the same text for every save failure and
                // the real cause is found only in the error log. The ErrorEntity is newly built
                // and nothing from ex is copied into it.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Deletes a whole report identified by SBZBZJ through DeleteReportBLL and returns its bool
        /// unchanged. SBZBZJ is not checked for null or empty here, so such values reach the BLL as
        /// they are.
        /// </summary>
        public bool DeleteGLYWWLNBReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            // As in the save method, the user check sits inside the try, so its failures take the
            // same log-then-fault path as a failed delete.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                // A fresh DeleteReportBLL is made for each call; nothing is kept between
                // deletions.
                DeleteReportBLL dd = new DeleteReportBLL();
                // A false result goes back to the caller as a normal answer, not as a fault; only
                // an exception leads into the catch below.
                return dd.DeleteGLYWWLNBReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                // The exception is written to the log here because the fault thrown next carries
                // none of its details.
                base.WritingErrorLog(ex);
                // The reason is the same fixed text used by the save method, so neither
                // report-level operation passes ex.Message to the client.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        /// <summary>
        /// Called first in every public method, always inside that method's try, so any exception
        /// raised here is logged and turned into a fault by the caller before the caller's BLL
        /// object is created.
        /// </summary>
        private void CheckSSOUser(UserManagementEntity entity)
        {
            using (new SSOServiceClient())
            {
            }
        }

        #region 管理往来报表_报头基本信息
        /// <summary>
        /// Looks up one SB_GN2016BTEntity by queryGUID. The key goes to the BLL unchanged, so a
        /// null or empty string is not rejected here, and whatever the BLL returns for a key it
        /// cannot find reaches the client without a check.
        /// </summary>
        public Entity.SB_GN2016BTEntity QuerySB_GN2016BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Everything from the user check to the BLL call sits in this try, so one catch
            // handles both a rejected user and a data failure.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016BTBLL BizLogic = new SB_GN2016BTBLL();
                return BizLogic.QuerySB_GN2016BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // The fault reason is ex.Message itself: if the BLL throws with the message
                // "Invalid column", the client receives a fault whose reason reads "Invalid
                // column", while the stack trace stays only in the log written just above.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_报头基本信息 all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016BTEntity> QuerySB_GN2016BTAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016BTBLL BizLogic = new SB_GN2016BTBLL();
                // Returns the full list from the BLL; no paging, sorting or filtering is applied
                // in this layer, so the size of the reply is set entirely by QuerySB_GN2016BTAll.
                return BizLogic.QuerySB_GN2016BTAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_报头基本信息 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016BTEntity> ScreenSB_GN2016BT(UserManagementEntity userEntity, Entity.SB_GN2016BTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016BTBLL BizLogic = new SB_GN2016BTBLL();
                // entity acts as the filter and is handed to the BLL as given; which of its fields
                // take part in the match is decided by ScreenSB_GN2016BT, not here.
                return BizLogic.ScreenSB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_报头基本信息 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016BT(UserManagementEntity userEntity, Entity.SB_GN2016BTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016BTBLL BizLogic = new SB_GN2016BTBLL();
                // The int from the BLL is returned untouched; a value such as 0 is not turned into
                // a fault, because only an exception reaches the catch below.
                return BizLogic.InsertSB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_报头基本信息 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016BT(UserManagementEntity userEntity, Entity.SB_GN2016BTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016BTBLL BizLogic = new SB_GN2016BTBLL();
                // Nothing is added to entity before the update, so any field the BLL relies on has
                // to arrive from the client already set.
                return BizLogic.UpdateSB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_报头基本信息 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016BTBLL BizLogic = new SB_GN2016BTBLL();
                // deleteGUID is passed through unchanged; whether an unknown or already deleted
                // key raises an exception or only yields a different int is up to the BLL, and
                // only the exception case becomes a fault here.
                return BizLogic.DeleteSB_GN2016BT(deleteGUID);
            }
            catch (Exception ex)
            {
                // The log is written first because the throw below replaces ex; with the two lines
                // swapped the log call would be unreachable.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 管理往来报表_投标须知
        /// <summary>
        /// Fetches one SB_GN2016_TBXZEntity by key. userEntity serves only the user check and is
        /// not handed to the BLL, so the lookup itself runs without any knowledge of who the caller
        /// is.
        /// </summary>
        public Entity.SB_GN2016TBXZEntity QuerySB_GN2016TBXZByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016TBXZBLL BizLogic = new SB_GN2016TBXZBLL();
                // The BLL object lives only for this call; no instance is shared with the other
                // TBXZ methods or with requests running at the same time.
                return BizLogic.QuerySB_GN2016TBXZByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_投标须知 all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016TBXZEntity> QuerySB_GN2016TBXZAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016TBXZBLL BizLogic = new SB_GN2016TBXZBLL();
                // Whatever collection the BLL produces, empty or not, is sent back as it is; an
                // empty result is not treated as an error by this method.
                return BizLogic.QuerySB_GN2016TBXZAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_投标须知 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016TBXZEntity> ScreenSB_GN2016TBXZ(UserManagementEntity userEntity, Entity.SB_GN2016TBXZEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016TBXZBLL BizLogic = new SB_GN2016TBXZBLL();
                // The filter entity is not altered before the call, so the BLL sees exactly the
                // object the client sent.
                return BizLogic.ScreenSB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                // catch (Exception) also catches a FaultException raised inside the BLL; it is
                // logged and then replaced by a new fault that keeps only its message, so any
                // detail object it carried is not passed on.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_投标须知 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016TBXZ(UserManagementEntity userEntity, Entity.SB_GN2016TBXZEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016TBXZBLL BizLogic = new SB_GN2016TBXZBLL();
                // The new record is passed in as built by the client; no default values or
                // identifiers are filled in at this layer before the insert.
                return BizLogic.InsertSB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_投标须知 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016TBXZ(UserManagementEntity userEntity, Entity.SB_GN2016TBXZEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016TBXZBLL BizLogic = new SB_GN2016TBXZBLL();
                // Returns the BLL's int directly, so a caller has to read its meaning from
                // UpdateSB_GN2016TBXZ rather than from this method.
                return BizLogic.UpdateSB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理往来报表_投标须知 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016TBXZ(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016TBXZBLL BizLogic = new SB_GN2016TBXZBLL();
                // Deletion by key with no existence check beforehand; the single BLL call is the
                // whole operation at this layer.
                return BizLogic.DeleteSB_GN2016TBXZ(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 管理企业内部信息(多)---只有一个字段
        /// <summary>
        /// Single-record read for SB_GN2016_QYNBXXEntity. The user check runs before the BLL is
        /// built, so when the check throws, no BLL object is created and no data is read.
        /// </summary>
        public Entity.SB_GN2016_QYNBXXEntity QuerySB_GN2016_QYNBXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYNBXXBLL BizLogic = new SB_GN2016_QYNBXXBLL();
                // queryGUID reaches QuerySB_GN2016_QYNBXXByGUID unmodified; no trimming or case
                // change is done here.
                return BizLogic.QuerySB_GN2016_QYNBXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业内部信息(多) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYNBXXEntity> QuerySB_GN2016_QYNBXXAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYNBXXBLL BizLogic = new SB_GN2016_QYNBXXBLL();
                // The list comes straight from the BLL; this method neither filters nor reorders
                // it.
                return BizLogic.QuerySB_GN2016_QYNBXXAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业内部信息(多) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYNBXXEntity> ScreenSB_GN2016_QYNBXX(UserManagementEntity userEntity, Entity.SB_GN2016_QYNBXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYNBXXBLL BizLogic = new SB_GN2016_QYNBXXBLL();
                // A null filter is not caught here; it goes to ScreenSB_GN2016_QYNBXX, and any
                // exception that results ends up as a fault through the catch below.
                return BizLogic.ScreenSB_GN2016_QYNBXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业内部信息(多) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_QYNBXX(UserManagementEntity userEntity, Entity.SB_GN2016_QYNBXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYNBXXBLL BizLogic = new SB_GN2016_QYNBXXBLL();
                // The insert result passes through as an int; this method never reads it, so a
                // caller treats it according to InsertSB_GN2016_QYNBXX.
                return BizLogic.InsertSB_GN2016_QYNBXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // The fault detail is a newly built ErrorEntity to which nothing from ex is
                // copied, so the message in the reason is the only trace of the cause the client
                // receives.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业内部信息(多) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_QYNBXX(UserManagementEntity userEntity, Entity.SB_GN2016_QYNBXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYNBXXBLL BizLogic = new SB_GN2016_QYNBXXBLL();
                // The update is a single call; the entity is neither read back nor compared
                // afterwards, so the client gets only the BLL's int.
                return BizLogic.UpdateSB_GN2016_QYNBXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业内部信息(多) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_QYNBXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYNBXXBLL BizLogic = new SB_GN2016_QYNBXXBLL();
                // Deletes by deleteGUID; repeating the call with the same key simply repeats the
                // BLL call, with no check in this layer for a record that is already gone.
                return BizLogic.DeleteSB_GN2016_QYNBXX(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 管理高管人员信息（多行）          
        /// <summary>
        /// Returns one SB_GN2016_GLRYXXEntity for queryGUID. Like every operation in this class it
        /// keeps no state: the BLL object is created inside the try and dropped when the method
        /// returns.
        /// </summary>
        public Entity.SB_GN2016_GLRYXXEntity QuerySB_GN2016_GLRYXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLRYXXBLL BizLogic = new SB_GN2016_GLRYXXBLL();
                return BizLogic.QuerySB_GN2016_GLRYXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // Only the message crosses to the client; the exception's type, stack trace and
                // inner exception are recorded solely by the log call above.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理高管人员信息（多行）  all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLRYXXEntity> QuerySB_GN2016_GLRYXXAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLRYXXBLL BizLogic = new SB_GN2016_GLRYXXBLL();
                // All records of this type are returned in one reply; with no limit set here, a
                // large table produces an equally large response.
                return BizLogic.QuerySB_GN2016_GLRYXXAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理高管人员信息（多行） 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLRYXXEntity> ScreenSB_GN2016_GLRYXX(UserManagementEntity userEntity, Entity.SB_GN2016_GLRYXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLRYXXBLL BizLogic = new SB_GN2016_GLRYXXBLL();
                // entity is the screening template; the matching rules belong to
                // ScreenSB_GN2016_GLRYXX, and this method returns its list without further checks.
                return BizLogic.ScreenSB_GN2016_GLRYXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理高管人员信息（多行） 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_GLRYXX(UserManagementEntity userEntity, Entity.SB_GN2016_GLRYXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLRYXXBLL BizLogic = new SB_GN2016_GLRYXXBLL();
                // No duplicate check is made before the insert; if the BLL or the database refuses
                // a duplicate, the resulting exception is logged and returned as a fault.
                return BizLogic.InsertSB_GN2016_GLRYXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理高管人员信息（多行） 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_GLRYXX(UserManagementEntity userEntity, Entity.SB_GN2016_GLRYXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLRYXXBLL BizLogic = new SB_GN2016_GLRYXXBLL();
                // Whatever int the BLL returns, including 0, is passed back as a normal result and
                // never turned into a fault.
                return BizLogic.UpdateSB_GN2016_GLRYXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理高管人员信息（多行） 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_GLRYXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLRYXXBLL BizLogic = new SB_GN2016_GLRYXXBLL();
                // deleteGUID goes to the BLL as received; an empty string is not turned away here.
                return BizLogic.DeleteSB_GN2016_GLRYXX(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 管理企业股东信息（多行）
        /// <summary>
        /// Single-record lookup for SB_GN2016_QYGDXXEntity. An exception from the user check, the
        /// BLL constructor or the query lands in the same catch, so a client cannot tell from the
        /// fault type which step failed, only from the reason text.
        /// </summary>
        public Entity.SB_GN2016_QYGDXXEntity QuerySB_GN2016_QYGDXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDXXBLL BizLogic = new SB_GN2016_QYGDXXBLL();
                return BizLogic.QuerySB_GN2016_QYGDXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Logging comes first so the full exception is kept before it is replaced by the
                // fault.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业股东信息（多行） all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYGDXXEntity> QuerySB_GN2016_QYGDXXAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDXXBLL BizLogic = new SB_GN2016_QYGDXXBLL();
                // Passes the BLL's result back as it is; whether the list is empty or full, it
                // reaches the client unchanged.
                return BizLogic.QuerySB_GN2016_QYGDXXAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业股东信息（多行） 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYGDXXEntity> ScreenSB_GN2016_QYGDXX(UserManagementEntity userEntity, Entity.SB_GN2016_QYGDXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDXXBLL BizLogic = new SB_GN2016_QYGDXXBLL();
                // The filter object goes to the BLL exactly as sent; no field is defaulted or
                // cleared in this method.
                return BizLogic.ScreenSB_GN2016_QYGDXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业股东信息（多行）Z 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_QYGDXX(UserManagementEntity userEntity, Entity.SB_GN2016_QYGDXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDXXBLL BizLogic = new SB_GN2016_QYGDXXBLL();
                // Inserts the client-built entity; this method sets no key or other field before
                // the call.
                return BizLogic.InsertSB_GN2016_QYGDXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业股东信息（多行）Z 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_QYGDXX(UserManagementEntity userEntity, Entity.SB_GN2016_QYGDXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDXXBLL BizLogic = new SB_GN2016_QYGDXXBLL();
                // Returns the BLL's int without reading it; callers decide what a given value
                // means from UpdateSB_GN2016_QYGDXX.
                return BizLogic.UpdateSB_GN2016_QYGDXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 管理企业股东信息（多行）Z 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_QYGDXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDXXBLL BizLogic = new SB_GN2016_QYGDXXBLL();
                // A missing or already removed key is not detected here; the BLL call is made
                // regardless.
                return BizLogic.DeleteSB_GN2016_QYGDXX(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_合同备佐Ｓ）
        /// <summary>
        /// Reads one SB_GN2016_GLHZBTEntity by queryGUID, running the user check first and then a
        /// freshly built SB_GN2016_GLHZBTBLL.
        /// </summary>
        public Entity.SB_GN2016_GLHZBTEntity QuerySB_GN2016_GLHZBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZBTBLL BizLogic = new SB_GN2016_GLHZBTBLL();
                // No null check on the result: if the BLL returns nothing for the key, the client
                // receives that same absence rather than a fault.
                return BizLogic.QuerySB_GN2016_GLHZBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLHZBTEntity> QuerySB_GN2016_GLHZBTAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZBTBLL BizLogic = new SB_GN2016_GLHZBTBLL();
                // The entire set of records from the BLL is returned without a page size or cap.
                return BizLogic.QuerySB_GN2016_GLHZBTAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLHZBTEntity> ScreenSB_GN2016_GLHZBT(UserManagementEntity userEntity, Entity.SB_GN2016_GLHZBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZBTBLL BizLogic = new SB_GN2016_GLHZBTBLL();
                // Screening happens entirely in the BLL; this method adds only the user check and
                // the conversion of exceptions into faults.
                return BizLogic.ScreenSB_GN2016_GLHZBT(entity);
            }
            catch (Exception ex)
            {
                // This catch covers exceptions from the user check too, so a failed check reaches
                // the client as a fault whose reason is that exception's message.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_GLHZBT(UserManagementEntity userEntity, Entity.SB_GN2016_GLHZBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZBTBLL BizLogic = new SB_GN2016_GLHZBTBLL();
                // Nothing in this method validates entity before the insert; it is forwarded
                // exactly as received.
                return BizLogic.InsertSB_GN2016_GLHZBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_GLHZBT(UserManagementEntity userEntity, Entity.SB_GN2016_GLHZBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZBTBLL BizLogic = new SB_GN2016_GLHZBTBLL();
                // The update goes straight to the BLL with the client's entity, and the int result
                // is returned as received.
                return BizLogic.UpdateSB_GN2016_GLHZBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_GLHZBT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZBTBLL BizLogic = new SB_GN2016_GLHZBTBLL();
                // The int answer is not checked, so only an exception, never a particular return
                // value, produces a fault for this delete.
                return BizLogic.DeleteSB_GN2016_GLHZBT(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_合同备佐Ｓ）明细
        /// <summary>
        /// Lookup of one SB_GN2016_GLHZMXEntity by key; this method and the five after it follow
        /// the same check, build, call and convert order with SB_GN2016_GLHZMXBLL.
        /// </summary>
        public Entity.SB_GN2016_GLHZMXEntity QuerySB_GN2016_GLHZMXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZMXBLL BizLogic = new SB_GN2016_GLHZMXBLL();
                return BizLogic.QuerySB_GN2016_GLHZMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // An exception message such as "Connection lost" becomes the fault reason word for
                // word; nothing is added to say which operation failed.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 明细all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLHZMXEntity> QuerySB_GN2016_GLHZMXAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZMXBLL BizLogic = new SB_GN2016_GLHZMXBLL();
                // Returns every record the BLL gives back; a table with no records yields whatever
                // the BLL returns for that case, not a fault.
                return BizLogic.QuerySB_GN2016_GLHZMXAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLHZMXEntity> ScreenSB_GN2016_GLHZMX(UserManagementEntity userEntity, Entity.SB_GN2016_GLHZMXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZMXBLL BizLogic = new SB_GN2016_GLHZMXBLL();
                // The filter's fields are interpreted by ScreenSB_GN2016_GLHZMX; this method does
                // not look at them.
                return BizLogic.ScreenSB_GN2016_GLHZMX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 明细 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_GLHZMX(UserManagementEntity userEntity, Entity.SB_GN2016_GLHZMXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZMXBLL BizLogic = new SB_GN2016_GLHZMXBLL();
                // The entity is inserted through a fresh BLL; this method checks no related record
                // first.
                return BizLogic.InsertSB_GN2016_GLHZMX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ) 明细 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_GLHZMX(UserManagementEntity userEntity, Entity.SB_GN2016_GLHZMXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZMXBLL BizLogic = new SB_GN2016_GLHZMXBLL();
                // entity is handed over unchanged for the update, and the int result travels back
                // unchanged.
                return BizLogic.UpdateSB_GN2016_GLHZMX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_合同备佐Ｓ)明细 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_GLHZMX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLHZMXBLL BizLogic = new SB_GN2016_GLHZMXBLL();
                // Deletion by deleteGUID only; this method itself touches no other record.
                return BizLogic.DeleteSB_GN2016_GLHZMX(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_关联交易表Ｓ）         
        /// <summary>
        /// Fetches one SB_GN2016_GLGXBEntity. The caller's userEntity is consumed only by
        /// CheckSSOUser; the BLL query receives nothing but queryGUID.
        /// </summary>
        public Entity.SB_GN2016_GLGXBEntity QuerySB_GN2016_GLGXBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLGXBBLL BizLogic = new SB_GN2016_GLGXBBLL();
                return BizLogic.QuerySB_GN2016_GLGXBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Written to the log before the fault is built, since the fault carries only the
                // message and a newly constructed ErrorEntity.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_关联交易表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLGXBEntity> QuerySB_GN2016_GLGXBAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLGXBBLL BizLogic = new SB_GN2016_GLGXBBLL();
                // One call returns all GLGXB records; any ordering comes from the BLL, since none
                // is applied here.
                return BizLogic.QuerySB_GN2016_GLGXBAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_关联交易表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLGXBEntity> ScreenSB_GN2016_GLGXB(UserManagementEntity userEntity, Entity.SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLGXBBLL BizLogic = new SB_GN2016_GLGXBBLL();
                // The template entity is not checked for null or for having any field set, so an
                // unset filter goes to the BLL as it is.
                return BizLogic.ScreenSB_GN2016_GLGXB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_关联交易表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_GLGXB(UserManagementEntity userEntity, Entity.SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLGXBBLL BizLogic = new SB_GN2016_GLGXBBLL();
                // The BLL's int from the insert is returned without interpretation, and it is the
                // only thing this method returns.
                return BizLogic.InsertSB_GN2016_GLGXB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_关联交易表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_GLGXB(UserManagementEntity userEntity, Entity.SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLGXBBLL BizLogic = new SB_GN2016_GLGXBBLL();
                // The update result passes through; an exception during the update is logged and
                // rethrown as a fault carrying its message.
                return BizLogic.UpdateSB_GN2016_GLGXB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_关联交易表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_GLGXB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLGXBBLL BizLogic = new SB_GN2016_GLGXBBLL();
                // A delete request with a key that matches nothing is still sent to the BLL; this
                // method performs no lookup first.
                return BizLogic.DeleteSB_GN2016_GLGXB(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_银行账册Ｓ）                 
        /// <summary>
        /// Single-record read for SB_GN2016_YXZCEntity, keyed by a string that is forwarded without
        /// any check.
        /// </summary>
        public Entity.SB_GN2016_YXZCEntity QuerySB_GN2016_YXZCByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The try starts before the user check, so even a failure there is written through
            // WritingErrorLog.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCBLL BizLogic = new SB_GN2016_YXZCBLL();
                return BizLogic.QuerySB_GN2016_YXZCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行账册Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_YXZCEntity> QuerySB_GN2016_YXZCAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCBLL BizLogic = new SB_GN2016_YXZCBLL();
                // All YXZC records in one list, passed back directly from the BLL.
                return BizLogic.QuerySB_GN2016_YXZCAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行账册Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_YXZCEntity> ScreenSB_GN2016_YXZC(UserManagementEntity userEntity, Entity.SB_GN2016_YXZCEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCBLL BizLogic = new SB_GN2016_YXZCBLL();
                // Filtering is delegated whole; if the BLL returns an empty list, it is returned
                // here as a normal result.
                return BizLogic.ScreenSB_GN2016_YXZC(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // A new FaultException is thrown rather than ex itself, so the original exception
                // type never reaches the client; only its Message survives, in the fault reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行账册Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_YXZC(UserManagementEntity userEntity, Entity.SB_GN2016_YXZCEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCBLL BizLogic = new SB_GN2016_YXZCBLL();
                // Inserts the entity as received. A second identical call makes a second BLL
                // insert, since there is no duplicate guard in this method.
                return BizLogic.InsertSB_GN2016_YXZC(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行账册Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_YXZC(UserManagementEntity userEntity, Entity.SB_GN2016_YXZCEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCBLL BizLogic = new SB_GN2016_YXZCBLL();
                // No read happens before the update; the entity goes straight to the BLL and its
                // int straight back.
                return BizLogic.UpdateSB_GN2016_YXZC(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行账册Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_YXZC(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCBLL BizLogic = new SB_GN2016_YXZCBLL();
                // Key-based delete with no confirmation step; the BLL call is the only work done
                // after the user check.
                return BizLogic.DeleteSB_GN2016_YXZC(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion          

        #region （管理往来报表_外汇账册Ｓ）             
        /// <summary>
        /// Returns one SB_GN2016_WXZCEntity for queryGUID after the user check, using a BLL
        /// instance that exists only for this call.
        /// </summary>
        public Entity.SB_GN2016_WXZCEntity QuerySB_GN2016_WXZCByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCBLL BizLogic = new SB_GN2016_WXZCBLL();
                return BizLogic.QuerySB_GN2016_WXZCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // Turns any exception into a typed FaultException<ErrorEntity> with ex.Message as
                // the reason, so the WCF client receives a fault rather than the raw exception.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账册Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_WXZCEntity> QuerySB_GN2016_WXZCAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCBLL BizLogic = new SB_GN2016_WXZCBLL();
                // All WXZC records from the BLL; no cap or filter is added here.
                return BizLogic.QuerySB_GN2016_WXZCAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账册Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_WXZCEntity> ScreenSB_GN2016_WXZC(UserManagementEntity userEntity, Entity.SB_GN2016_WXZCEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCBLL BizLogic = new SB_GN2016_WXZCBLL();
                // The screening criteria object is passed on untouched, and the result list is
                // whatever the BLL builds.
                return BizLogic.ScreenSB_GN2016_WXZC(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账册Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_WXZC(UserManagementEntity userEntity, Entity.SB_GN2016_WXZCEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCBLL BizLogic = new SB_GN2016_WXZCBLL();
                // Inserts the client's entity; no identifier is generated at this layer.
                return BizLogic.InsertSB_GN2016_WXZC(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账册Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_WXZC(UserManagementEntity userEntity, Entity.SB_GN2016_WXZCEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCBLL BizLogic = new SB_GN2016_WXZCBLL();
                // Updates with the entity as sent; the int result is the BLL's and is not
                // inspected.
                return BizLogic.UpdateSB_GN2016_WXZC(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账册Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_WXZC(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCBLL BizLogic = new SB_GN2016_WXZCBLL();
                // Delete by key; a null or empty deleteGUID is forwarded rather than refused here.
                return BizLogic.DeleteSB_GN2016_WXZC(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
                      
        #region （管理往来报表_银行对帐记录Ｓ）         
        /// <summary>
        /// Reads one SB_GN2016_YXZCSYEntity. If CheckSSOUser throws, SB_GN2016_YXZCSYBLL is never
        /// constructed, because the check comes first inside the try.
        /// </summary>
        public Entity.SB_GN2016_YXZCSYEntity QuerySB_GN2016_YXZCSYByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCSYBLL BizLogic = new SB_GN2016_YXZCSYBLL();
                return BizLogic.QuerySB_GN2016_YXZCSYByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // Example: an exception with the message "Record locked" from the BLL becomes a
                // fault whose reason text is "Record locked"; its stack trace is kept only by the
                // log call above.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行对帐记录Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_YXZCSYEntity> QuerySB_GN2016_YXZCSYAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCSYBLL BizLogic = new SB_GN2016_YXZCSYBLL();
                // The full list of YXZCSY records, exactly as the BLL produces it.
                return BizLogic.QuerySB_GN2016_YXZCSYAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行对帐记录Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_YXZCSYEntity> ScreenSB_GN2016_YXZCSY(UserManagementEntity userEntity, Entity.SB_GN2016_YXZCSYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCSYBLL BizLogic = new SB_GN2016_YXZCSYBLL();
                // Screening uses the fields of entity as the BLL reads them; this method forwards
                // it without reading any.
                return BizLogic.ScreenSB_GN2016_YXZCSY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行对帐记录Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_YXZCSY(UserManagementEntity userEntity, Entity.SB_GN2016_YXZCSYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCSYBLL BizLogic = new SB_GN2016_YXZCSYBLL();
                // The insert's int is returned as it is; a failure reaches the client only as a
                // fault, never as a special return value chosen here.
                return BizLogic.InsertSB_GN2016_YXZCSY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行对帐记录Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_YXZCSY(UserManagementEntity userEntity, Entity.SB_GN2016_YXZCSYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCSYBLL BizLogic = new SB_GN2016_YXZCSYBLL();
                // No version or existence check is made in this method before the update.
                return BizLogic.UpdateSB_GN2016_YXZCSY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_银行对帐记录Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_YXZCSY(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YXZCSYBLL BizLogic = new SB_GN2016_YXZCSYBLL();
                // Deletes by deleteGUID and returns the BLL's int without a check.
                return BizLogic.DeleteSB_GN2016_YXZCSY(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_外汇账户对帐记录Ｓ）         
        /// <summary>
        /// Lookup by queryGUID for SB_GN2016_WXZCSYEntity, in the same order as every table method:
        /// user check, fresh BLL, one call, fault on any exception.
        /// </summary>
        public Entity.SB_GN2016_WXZCSYEntity QuerySB_GN2016_WXZCSYByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCSYBLL BizLogic = new SB_GN2016_WXZCSYBLL();
                return BizLogic.QuerySB_GN2016_WXZCSYByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Log first: the throw on the next line ends the method, so nothing placed after
                // it would run.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账户对帐记录Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_WXZCSYEntity> QuerySB_GN2016_WXZCSYAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCSYBLL BizLogic = new SB_GN2016_WXZCSYBLL();
                // Returns all WXZCSY records in one reply, with no paging.
                return BizLogic.QuerySB_GN2016_WXZCSYAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账户对帐记录Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_WXZCSYEntity> ScreenSB_GN2016_WXZCSY(UserManagementEntity userEntity, Entity.SB_GN2016_WXZCSYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCSYBLL BizLogic = new SB_GN2016_WXZCSYBLL();
                // The BLL receives the filter exactly as the client built it, and its list comes
                // back unchanged.
                return BizLogic.ScreenSB_GN2016_WXZCSY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账户对帐记录Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_WXZCSY(UserManagementEntity userEntity, Entity.SB_GN2016_WXZCSYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCSYBLL BizLogic = new SB_GN2016_WXZCSYBLL();
                // Inserts through a per-call BLL, so concurrent inserts on this service share no
                // object in this method.
                return BizLogic.InsertSB_GN2016_WXZCSY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账户对帐记录Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_WXZCSY(UserManagementEntity userEntity, Entity.SB_GN2016_WXZCSYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCSYBLL BizLogic = new SB_GN2016_WXZCSYBLL();
                // The int from the update is passed back without being compared to any expected
                // value.
                return BizLogic.UpdateSB_GN2016_WXZCSY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_外汇账户对帐记录Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_WXZCSY(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_WXZCSYBLL BizLogic = new SB_GN2016_WXZCSYBLL();
                // A delete for a key that does not exist is not treated as a special case here;
                // the BLL decides the outcome.
                return BizLogic.DeleteSB_GN2016_WXZCSY(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
                   
        #region （管理往来报表_纪要资产处置Ｓ）
        /// <summary>
        /// Fetches one SB_GN2016_JYZCJYEntity. Because the BLL's result is returned without a null
        /// check, a client gets whatever the BLL gives for an unknown key.
        /// </summary>
        public Entity.SB_GN2016_JYZCJYEntity QuerySB_GN2016_JYZCJYByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JYZCJYBLL BizLogic = new SB_GN2016_JYZCJYBLL();
                return BizLogic.QuerySB_GN2016_JYZCJYByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // Faults from this method share one shape with the other table methods: a new
                // ErrorEntity plus the exception's message as the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪要资产处置Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_JYZCJYEntity> QuerySB_GN2016_JYZCJYAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JYZCJYBLL BizLogic = new SB_GN2016_JYZCJYBLL();
                // All JYZCJY records, straight from the BLL with nothing removed or added.
                return BizLogic.QuerySB_GN2016_JYZCJYAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪要资产处置Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_JYZCJYEntity> ScreenSB_GN2016_JYZCJY(UserManagementEntity userEntity, Entity.SB_GN2016_JYZCJYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JYZCJYBLL BizLogic = new SB_GN2016_JYZCJYBLL();
                // No field of the filter is inspected here; the BLL alone decides what counts as a
                // match.
                return BizLogic.ScreenSB_GN2016_JYZCJY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪要资产处置Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_JYZCJY(UserManagementEntity userEntity, Entity.SB_GN2016_JYZCJYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JYZCJYBLL BizLogic = new SB_GN2016_JYZCJYBLL();
                // Inserts the entity unmodified; the return is whatever int InsertSB_GN2016_JYZCJY
                // produces.
                return BizLogic.InsertSB_GN2016_JYZCJY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪要资产处置Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_JYZCJY(UserManagementEntity userEntity, Entity.SB_GN2016_JYZCJYEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JYZCJYBLL BizLogic = new SB_GN2016_JYZCJYBLL();
                // The update is forwarded in one call, with no read before or after it.
                return BizLogic.UpdateSB_GN2016_JYZCJY(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪要资产处置Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_JYZCJY(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JYZCJYBLL BizLogic = new SB_GN2016_JYZCJYBLL();
                // Deletes by key; the int result is returned unchecked.
                return BizLogic.DeleteSB_GN2016_JYZCJY(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_人头借支备查簿Ｓ）         
        /// <summary>
        /// Reads a single SB_GN2016_RTZJEntity by key through a new SB_GN2016_RTZJBLL, after the
        /// user check.
        /// </summary>
        public Entity.SB_GN2016_RTZJEntity QuerySB_GN2016_RTZJByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Both the check and the query are guarded by this try; there is no separate handling
            // path for a failed user check.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_RTZJBLL BizLogic = new SB_GN2016_RTZJBLL();
                return BizLogic.QuerySB_GN2016_RTZJByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_人头借支备查簿Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_RTZJEntity> QuerySB_GN2016_RTZJAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_RTZJBLL BizLogic = new SB_GN2016_RTZJBLL();
                // The whole RTZJ list from the BLL, with no limit applied.
                return BizLogic.QuerySB_GN2016_RTZJAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_人头借支备查簿Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_RTZJEntity> ScreenSB_GN2016_RTZJ(UserManagementEntity userEntity, Entity.SB_GN2016_RTZJEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_RTZJBLL BizLogic = new SB_GN2016_RTZJBLL();
                // Forwards the filter entity and returns the screened list as the BLL produced it.
                return BizLogic.ScreenSB_GN2016_RTZJ(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_人头借支备查簿Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_RTZJ(UserManagementEntity userEntity, Entity.SB_GN2016_RTZJEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_RTZJBLL BizLogic = new SB_GN2016_RTZJBLL();
                // The insert's int result is passed through; no value is mapped to an error in
                // this method.
                return BizLogic.InsertSB_GN2016_RTZJ(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // A FaultException thrown inside the BLL is caught here too and rebuilt from its
                // message, so any detail object it carried does not reach the client.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_人头借支备查簿Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_RTZJ(UserManagementEntity userEntity, Entity.SB_GN2016_RTZJEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_RTZJBLL BizLogic = new SB_GN2016_RTZJBLL();
                // Updates through the BLL with the entity as received, returning its int.
                return BizLogic.UpdateSB_GN2016_RTZJ(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_人头借支备查簿Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_RTZJ(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_RTZJBLL BizLogic = new SB_GN2016_RTZJBLL();
                // deleteGUID reaches the BLL as sent; no trimming or empty check happens first.
                return BizLogic.DeleteSB_GN2016_RTZJ(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_公路融资账Ｓ）       
        /// <summary>
        /// Reads one SB_GN2016_GLLWEntity by queryGUID. A new BLL is made for the call and nothing
        /// is cached, so repeated calls with the same key each run the BLL query again.
        /// </summary>
        public Entity.SB_GN2016_GLLWEntity QuerySB_GN2016_GLLWByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLLWBLL BizLogic = new SB_GN2016_GLLWBLL();
                return BizLogic.QuerySB_GN2016_GLLWByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // The reason text is ex.Message; everything else about the exception is in the log
                // only.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_公路融资账Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLLWEntity> QuerySB_GN2016_GLLWAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLLWBLL BizLogic = new SB_GN2016_GLLWBLL();
                // All GLLW records in one list, with no filter or cap applied here.
                return BizLogic.QuerySB_GN2016_GLLWAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_公路融资账Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_GLLWEntity> ScreenSB_GN2016_GLLW(UserManagementEntity userEntity, Entity.SB_GN2016_GLLWEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLLWBLL BizLogic = new SB_GN2016_GLLWBLL();
                // The BLL performs the screening; the list it returns, empty or not, goes back
                // unchanged.
                return BizLogic.ScreenSB_GN2016_GLLW(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_公路融资账Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_GLLW(UserManagementEntity userEntity, Entity.SB_GN2016_GLLWEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLLWBLL BizLogic = new SB_GN2016_GLLWBLL();
                // Inserts entity with no check in this method for an existing key.
                return BizLogic.InsertSB_GN2016_GLLW(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_公路融资账Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_GLLW(UserManagementEntity userEntity, Entity.SB_GN2016_GLLWEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLLWBLL BizLogic = new SB_GN2016_GLLWBLL();
                // Forwards the update and returns its int as it is.
                return BizLogic.UpdateSB_GN2016_GLLW(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_公路融资账Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_GLLW(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_GLLWBLL BizLogic = new SB_GN2016_GLLWBLL();
                // Deletes by key without a prior existence check.
                return BizLogic.DeleteSB_GN2016_GLLW(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_企业投资情况Ｓ）               
        /// <summary>
        /// Single SB_GN2016_QYTZQKEntity lookup. The only input to the BLL is queryGUID; the user
        /// entity stops at CheckSSOUser.
        /// </summary>
        public Entity.SB_GN2016_QYTZQKEntity QuerySB_GN2016_QYTZQKByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYTZQKBLL BizLogic = new SB_GN2016_QYTZQKBLL();
                return BizLogic.QuerySB_GN2016_QYTZQKByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // Converting to FaultException<ErrorEntity> lets the failure travel to the client
                // as a WCF fault; the reason string is the exception's message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业投资情况Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYTZQKEntity> QuerySB_GN2016_QYTZQKAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYTZQKBLL BizLogic = new SB_GN2016_QYTZQKBLL();
                // Returns the complete QYTZQK list from the BLL.
                return BizLogic.QuerySB_GN2016_QYTZQKAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业投资情况Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYTZQKEntity> ScreenSB_GN2016_QYTZQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYTZQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYTZQKBLL BizLogic = new SB_GN2016_QYTZQKBLL();
                // Screens with the entity as template; the BLL's list is returned directly.
                return BizLogic.ScreenSB_GN2016_QYTZQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业投资情况Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_QYTZQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYTZQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYTZQKBLL BizLogic = new SB_GN2016_QYTZQKBLL();
                // The insert result passes straight through as an int, unread by this method.
                return BizLogic.InsertSB_GN2016_QYTZQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业投资情况Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_QYTZQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYTZQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYTZQKBLL BizLogic = new SB_GN2016_QYTZQKBLL();
                // The update result passes straight through; this method adds no checks before or
                // after the call.
                return BizLogic.UpdateSB_GN2016_QYTZQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业投资情况Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_QYTZQK(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYTZQKBLL BizLogic = new SB_GN2016_QYTZQKBLL();
                // Deletes by deleteGUID; the int comes back unchecked.
                return BizLogic.DeleteSB_GN2016_QYTZQK(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_企业非贸情况表Ｓ）         
        /// <summary>
        /// Reads one SB_GN2016_QYFPQKEntity by queryGUID after the user check; a failure at either
        /// step ends in the catch below.
        /// </summary>
        public Entity.SB_GN2016_QYFPQKEntity QuerySB_GN2016_QYFPQKByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYFPQKBLL BizLogic = new SB_GN2016_QYFPQKBLL();
                return BizLogic.QuerySB_GN2016_QYFPQKByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Records the exception before the fault replaces it, so the log keeps the full
                // detail even though the client does not get it.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业非贸情况表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYFPQKEntity> QuerySB_GN2016_QYFPQKAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYFPQKBLL BizLogic = new SB_GN2016_QYFPQKBLL();
                // All QYFPQK records from the BLL, returned as received.
                return BizLogic.QuerySB_GN2016_QYFPQKAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业非贸情况表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYFPQKEntity> ScreenSB_GN2016_QYFPQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYFPQKBLL BizLogic = new SB_GN2016_QYFPQKBLL();
                // The filter entity is forwarded untouched, and the BLL's list is returned as it
                // is.
                return BizLogic.ScreenSB_GN2016_QYFPQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业非贸情况表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_QYFPQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYFPQKBLL BizLogic = new SB_GN2016_QYFPQKBLL();
                // Inserts the client's entity; no fields are filled in here before the call.
                return BizLogic.InsertSB_GN2016_QYFPQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业非贸情况表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_QYFPQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYFPQKBLL BizLogic = new SB_GN2016_QYFPQKBLL();
                // Updates the client's entity through a fresh BLL and returns its int.
                return BizLogic.UpdateSB_GN2016_QYFPQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业非贸情况表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_QYFPQK(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYFPQKBLL BizLogic = new SB_GN2016_QYFPQKBLL();
                // Key-based delete with no confirmation or existence check.
                return BizLogic.DeleteSB_GN2016_QYFPQK(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_企业共党情况Ｓ）                    
        /// <summary>
        /// Single-record lookup for SB_GN2016_QYGDQKEntity, following the check, build and call
        /// order shared by all table methods.
        /// </summary>
        public Entity.SB_GN2016_QYGDQKEntity QuerySB_GN2016_QYGDQKByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDQKBLL BizLogic = new SB_GN2016_QYGDQKBLL();
                return BizLogic.QuerySB_GN2016_QYGDQKByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // ex.Message becomes the reason; for example an exception reading "Key not found"
                // gives the client a fault with that same text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业共党情况Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYGDQKEntity> QuerySB_GN2016_QYGDQKAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDQKBLL BizLogic = new SB_GN2016_QYGDQKBLL();
                // Returns the full QYGDQK list unchanged.
                return BizLogic.QuerySB_GN2016_QYGDQKAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业共党情况Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_QYGDQKEntity> ScreenSB_GN2016_QYGDQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYGDQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDQKBLL BizLogic = new SB_GN2016_QYGDQKBLL();
                // The BLL screens by the given entity; this method adds no criteria of its own.
                return BizLogic.ScreenSB_GN2016_QYGDQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业共党情况Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_QYGDQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYGDQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDQKBLL BizLogic = new SB_GN2016_QYGDQKBLL();
                // Inserts through a new BLL; the int it returns is not examined.
                return BizLogic.InsertSB_GN2016_QYGDQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业共党情况Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_QYGDQK(UserManagementEntity userEntity, Entity.SB_GN2016_QYGDQKEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDQKBLL BizLogic = new SB_GN2016_QYGDQKBLL();
                // Updates through a new BLL; its int result is returned as it is.
                return BizLogic.UpdateSB_GN2016_QYGDQK(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_企业共党情况Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_QYGDQK(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_QYGDQKBLL BizLogic = new SB_GN2016_QYGDQKBLL();
                // Deletes by key; a null deleteGUID is not screened out here.
                return BizLogic.DeleteSB_GN2016_QYGDQK(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_财备备佐Ｓ）         
        /// <summary>
        /// Fetches one SB_GN2016_CBBTEntity. Since nothing is kept between calls, two quick lookups
        /// of the same key each build their own SB_GN2016_CBBTBLL.
        /// </summary>
        public Entity.SB_GN2016_CBBTEntity QuerySB_GN2016_CBBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The try wraps the user check too, so a rejected user produces the same kind of fault
            // as a database error.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBBTBLL BizLogic = new SB_GN2016_CBBTBLL();
                return BizLogic.QuerySB_GN2016_CBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备备佐Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CBBTEntity> QuerySB_GN2016_CBBTAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBBTBLL BizLogic = new SB_GN2016_CBBTBLL();
                // All CBBT records from the BLL, with no filter applied here.
                return BizLogic.QuerySB_GN2016_CBBTAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备备佐Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CBBTEntity> ScreenSB_GN2016_CBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBBTBLL BizLogic = new SB_GN2016_CBBTBLL();
                // Filtering belongs to the BLL; this method passes entity on and returns the list.
                return BizLogic.ScreenSB_GN2016_CBBT(entity);
            }
            catch (Exception ex)
            {
                // Any exception type is caught here, not only data errors, and every one is logged
                // before the fault is thrown.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备备佐Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBBTBLL BizLogic = new SB_GN2016_CBBTBLL();
                // Inserts the entity and returns the BLL's int without interpreting it.
                return BizLogic.InsertSB_GN2016_CBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备备佐Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBBTBLL BizLogic = new SB_GN2016_CBBTBLL();
                // Updates the entity and returns the BLL's int without interpreting it.
                return BizLogic.UpdateSB_GN2016_CBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备备佐Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CBBT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBBTBLL BizLogic = new SB_GN2016_CBBTBLL();
                // Deletes by key and returns the BLL's int; only an exception turns into a fault.
                return BizLogic.DeleteSB_GN2016_CBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_财备基本信息备查Ｓ）         
        /// <summary>
        /// Lookup by queryGUID for SB_GN2016_CBJBXXEntity; the key and the result both pass through
        /// without checks.
        /// </summary>
        public Entity.SB_GN2016_CBJBXXEntity QuerySB_GN2016_CBJBXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBJBXXBLL BizLogic = new SB_GN2016_CBJBXXBLL();
                return BizLogic.QuerySB_GN2016_CBJBXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // The fault reason is taken from ex.Message and the detail is a newly built
                // ErrorEntity, so the client sees the message and nothing else of the exception.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备基本信息备查Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CBJBXXEntity> QuerySB_GN2016_CBJBXXAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBJBXXBLL BizLogic = new SB_GN2016_CBJBXXBLL();
                // The full CBJBXX list as produced by the BLL.
                return BizLogic.QuerySB_GN2016_CBJBXXAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备基本信息备查Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CBJBXXEntity> ScreenSB_GN2016_CBJBXX(UserManagementEntity userEntity, Entity.SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBJBXXBLL BizLogic = new SB_GN2016_CBJBXXBLL();
                // Screens with the client's entity; the list is returned unchanged.
                return BizLogic.ScreenSB_GN2016_CBJBXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备基本信息备查Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CBJBXX(UserManagementEntity userEntity, Entity.SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBJBXXBLL BizLogic = new SB_GN2016_CBJBXXBLL();
                // The insert result is returned without inspection; only exceptions become faults.
                return BizLogic.InsertSB_GN2016_CBJBXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备基本信息备查Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CBJBXX(UserManagementEntity userEntity, Entity.SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBJBXXBLL BizLogic = new SB_GN2016_CBJBXXBLL();
                // No version or existence check is made before this update; the entity goes to the
                // BLL as received.
                return BizLogic.UpdateSB_GN2016_CBJBXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财备基本信息备查Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CBJBXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CBJBXXBLL BizLogic = new SB_GN2016_CBJBXXBLL();
                // deleteGUID is forwarded unchanged, empty values included.
                return BizLogic.DeleteSB_GN2016_CBJBXX(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_产废分析表Ｓ）         
        /// <summary>
        /// Returns one SB_GN2016_CYFXXEntity by key; the BLL decides how a missing key is answered,
        /// and this method returns that answer as it is.
        /// </summary>
        public Entity.SB_GN2016_CYFXXEntity QuerySB_GN2016_CYFXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYFXXBLL BizLogic = new SB_GN2016_CYFXXBLL();
                return BizLogic.QuerySB_GN2016_CYFXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // The throw sits after the log call, so the exception is recorded first and then
                // replaced by a fault whose reason is its message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_产废分析表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CYFXXEntity> QuerySB_GN2016_CYFXXAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYFXXBLL BizLogic = new SB_GN2016_CYFXXBLL();
                // All CYFXX records from the BLL in one reply, with no paging.
                return BizLogic.QuerySB_GN2016_CYFXXAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_产废分析表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CYFXXEntity> ScreenSB_GN2016_CYFXX(UserManagementEntity userEntity, Entity.SB_GN2016_CYFXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYFXXBLL BizLogic = new SB_GN2016_CYFXXBLL();
                // The filter entity goes to ScreenSB_GN2016_CYFXX unchanged, and its list comes
                // back unchanged.
                return BizLogic.ScreenSB_GN2016_CYFXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_产废分析表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CYFXX(UserManagementEntity userEntity, Entity.SB_GN2016_CYFXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYFXXBLL BizLogic = new SB_GN2016_CYFXXBLL();
                // Inserts the client-built entity; this method sets no key and checks for no
                // duplicate.
                return BizLogic.InsertSB_GN2016_CYFXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_产废分析表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CYFXX(UserManagementEntity userEntity, Entity.SB_GN2016_CYFXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYFXXBLL BizLogic = new SB_GN2016_CYFXXBLL();
                // The update's int result goes back to the client without being read here.
                return BizLogic.UpdateSB_GN2016_CYFXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_产废分析表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CYFXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYFXXBLL BizLogic = new SB_GN2016_CYFXXBLL();
                // Deletes by deleteGUID without first checking that a record with that key exists.
                return BizLogic.DeleteSB_GN2016_CYFXX(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_电务关签认表Ｓ）         
        /// <summary>
        /// Reads one SB_GN2016_DWZFEntity by queryGUID; userEntity is consumed by the user check
        /// and never reaches SB_GN2016_DWZFBLL.
        /// </summary>
        public Entity.SB_GN2016_DWZFEntity QuerySB_GN2016_DWZFByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The user check is inside this try, so its exceptions are logged and become faults
            // like any error from the BLL.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_DWZFBLL BizLogic = new SB_GN2016_DWZFBLL();
                return BizLogic.QuerySB_GN2016_DWZFByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_电务关签认表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_DWZFEntity> QuerySB_GN2016_DWZFAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_DWZFBLL BizLogic = new SB_GN2016_DWZFBLL();
                // Returns every DWZF record the BLL provides; no size limit is set here.
                return BizLogic.QuerySB_GN2016_DWZFAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_电务关签认表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_DWZFEntity> ScreenSB_GN2016_DWZF(UserManagementEntity userEntity, Entity.SB_GN2016_DWZFEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_DWZFBLL BizLogic = new SB_GN2016_DWZFBLL();
                // The screening rules live in the BLL; this method only forwards the entity and
                // returns the list.
                return BizLogic.ScreenSB_GN2016_DWZF(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_电务关签认表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_DWZF(UserManagementEntity userEntity, Entity.SB_GN2016_DWZFEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_DWZFBLL BizLogic = new SB_GN2016_DWZFBLL();
                // Inserts the entity as received and returns the BLL's int unread.
                return BizLogic.InsertSB_GN2016_DWZF(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // The reason string is ex.Message; for an exception reading "Timeout expired" the
                // client sees exactly "Timeout expired".
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_电务关签认表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_DWZF(UserManagementEntity userEntity, Entity.SB_GN2016_DWZFEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_DWZFBLL BizLogic = new SB_GN2016_DWZFBLL();
                // Forwards the update in one call; no field of entity is read or changed here.
                return BizLogic.UpdateSB_GN2016_DWZF(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_电务关签认表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_DWZF(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_DWZFBLL BizLogic = new SB_GN2016_DWZFBLL();
                // Key-based delete; the BLL's int is returned without a check.
                return BizLogic.DeleteSB_GN2016_DWZF(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_纪委给被收购Ｓ）         
        /// <summary>
        /// Fetches one SB_GN2016_JWGLXXEntity. The BLL is built only after the user check has
        /// returned, and it is dropped when this method ends.
        /// </summary>
        public Entity.SB_GN2016_JWGLXXEntity QuerySB_GN2016_JWGLXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JWGLXXBLL BizLogic = new SB_GN2016_JWGLXXBLL();
                return BizLogic.QuerySB_GN2016_JWGLXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // Any failure becomes the same fault shape as in the other table methods: a fresh
                // ErrorEntity and the exception's message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪委给被收购Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_JWGLXXEntity> QuerySB_GN2016_JWGLXXAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JWGLXXBLL BizLogic = new SB_GN2016_JWGLXXBLL();
                // All JWGLXX records, returned exactly as the BLL produces them.
                return BizLogic.QuerySB_GN2016_JWGLXXAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪委给被收购Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_JWGLXXEntity> ScreenSB_GN2016_JWGLXX(UserManagementEntity userEntity, Entity.SB_GN2016_JWGLXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JWGLXXBLL BizLogic = new SB_GN2016_JWGLXXBLL();
                // The screening template is not checked for null here; the BLL receives it as
                // sent.
                return BizLogic.ScreenSB_GN2016_JWGLXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪委给被收购Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_JWGLXX(UserManagementEntity userEntity, Entity.SB_GN2016_JWGLXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JWGLXXBLL BizLogic = new SB_GN2016_JWGLXXBLL();
                // Inserts through a per-call BLL; the int result is returned unchanged.
                return BizLogic.InsertSB_GN2016_JWGLXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪委给被收购Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_JWGLXX(UserManagementEntity userEntity, Entity.SB_GN2016_JWGLXXEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JWGLXXBLL BizLogic = new SB_GN2016_JWGLXXBLL();
                // Updates with the client's entity, with no read before or after the call.
                return BizLogic.UpdateSB_GN2016_JWGLXX(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_纪委给被收购Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_JWGLXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_JWGLXXBLL BizLogic = new SB_GN2016_JWGLXXBLL();
                // Deletes by key; a key that matches nothing is still sent to the BLL.
                return BizLogic.DeleteSB_GN2016_JWGLXX(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_财务账科汇表Ｓ）        
        /// <summary>
        /// Single-record read for SB_GN2016_CWZKGBBTEntity, forwarding queryGUID unchanged and
        /// returning the BLL's result without a null check.
        /// </summary>
        public Entity.SB_GN2016_CWZKGBBTEntity QuerySB_GN2016_CWZKGBBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBTBLL BizLogic = new SB_GN2016_CWZKGBBTBLL();
                return BizLogic.QuerySB_GN2016_CWZKGBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Logged before the throw so the full exception, including its stack trace, is
                // kept on the server side.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科汇表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKGBBTEntity> QuerySB_GN2016_CWZKGBBTAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBTBLL BizLogic = new SB_GN2016_CWZKGBBTBLL();
                // The whole CWZKGBBT list in one reply, with no filter added.
                return BizLogic.QuerySB_GN2016_CWZKGBBTAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科汇表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKGBBTEntity> ScreenSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBTBLL BizLogic = new SB_GN2016_CWZKGBBTBLL();
                // The BLL does all the matching on the given entity; its list comes back as it is.
                return BizLogic.ScreenSB_GN2016_CWZKGBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科汇表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBTBLL BizLogic = new SB_GN2016_CWZKGBBTBLL();
                // The insert result passes straight through; a return value alone never produces a
                // fault.
                return BizLogic.InsertSB_GN2016_CWZKGBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科汇表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBTBLL BizLogic = new SB_GN2016_CWZKGBBTBLL();
                // The update's int is passed back to the client without interpretation.
                return BizLogic.UpdateSB_GN2016_CWZKGBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科汇表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBTBLL BizLogic = new SB_GN2016_CWZKGBBTBLL();
                // Deletes by deleteGUID; null or empty keys are not refused in this method.
                return BizLogic.DeleteSB_GN2016_CWZKGBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_财务账科表Ｓ）       
        /// <summary>
        /// Reads one SB_GN2016_CWZKGBEntity by queryGUID, using a fresh SB_GN2016_CWZKGBBLL after
        /// the user check.
        /// </summary>
        public Entity.SB_GN2016_CWZKGBEntity QuerySB_GN2016_CWZKGBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBLL BizLogic = new SB_GN2016_CWZKGBBLL();
                return BizLogic.QuerySB_GN2016_CWZKGBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // A FaultException from the BLL is caught here too and rebuilt from its message,
                // so its original detail does not reach the client.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKGBEntity> QuerySB_GN2016_CWZKGBAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBLL BizLogic = new SB_GN2016_CWZKGBBLL();
                // All CWZKGB records from the BLL, unchanged.
                return BizLogic.QuerySB_GN2016_CWZKGBAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKGBEntity> ScreenSB_GN2016_CWZKGB(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKGBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBLL BizLogic = new SB_GN2016_CWZKGBBLL();
                // entity is forwarded as the filter without any field being read here.
                return BizLogic.ScreenSB_GN2016_CWZKGB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CWZKGB(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKGBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBLL BizLogic = new SB_GN2016_CWZKGBBLL();
                // Inserts the entity as received; no key or default value is set in this method.
                return BizLogic.InsertSB_GN2016_CWZKGB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CWZKGB(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKGBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBLL BizLogic = new SB_GN2016_CWZKGBBLL();
                // Updates through the BLL and returns its int as received.
                return BizLogic.UpdateSB_GN2016_CWZKGB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账科表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CWZKGB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKGBBLL BizLogic = new SB_GN2016_CWZKGBBLL();
                // Deletes by key with no existence check first.
                return BizLogic.DeleteSB_GN2016_CWZKGB(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_财务账户汇表Ｓ）         
        /// <summary>
        /// Returns one SB_GN2016_CWZKHBBTEntity for queryGUID; the BLL alone decides what an
        /// unknown key yields.
        /// </summary>
        public Entity.SB_GN2016_CWZKHBBTEntity QuerySB_GN2016_CWZKHBBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // One try for the user check and the query, so a rejected user and a failed read take
            // the same path to the client.
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBTBLL BizLogic = new SB_GN2016_CWZKHBBTBLL();
                return BizLogic.QuerySB_GN2016_CWZKHBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户汇表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKHBBTEntity> QuerySB_GN2016_CWZKHBBTAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBTBLL BizLogic = new SB_GN2016_CWZKHBBTBLL();
                // All CWZKHBBT records in one reply, returned as the BLL built the list.
                return BizLogic.QuerySB_GN2016_CWZKHBBTAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户汇表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKHBBTEntity> ScreenSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBTBLL BizLogic = new SB_GN2016_CWZKHBBTBLL();
                // The filter entity goes to the BLL unchanged; this method adds no criteria.
                return BizLogic.ScreenSB_GN2016_CWZKHBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户汇表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBTBLL BizLogic = new SB_GN2016_CWZKHBBTBLL();
                // The insert's int is returned as it is; the method does not look at it.
                return BizLogic.InsertSB_GN2016_CWZKHBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户汇表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBTBLL BizLogic = new SB_GN2016_CWZKHBBTBLL();
                // Updates with the client's entity and passes the int back unchanged.
                return BizLogic.UpdateSB_GN2016_CWZKHBBT(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户汇表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBTBLL BizLogic = new SB_GN2016_CWZKHBBTBLL();
                // Key-based delete; repeating it with the same key simply calls the BLL again.
                return BizLogic.DeleteSB_GN2016_CWZKHBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_财务账户表Ｓ）         
        /// <summary>
        /// Single-record lookup for SB_GN2016_CWZKHBEntity; like the others, it builds its BLL
        /// inside the try so a constructor failure also becomes a fault.
        /// </summary>
        public Entity.SB_GN2016_CWZKHBEntity QuerySB_GN2016_CWZKHBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBLL BizLogic = new SB_GN2016_CWZKHBBLL();
                return BizLogic.QuerySB_GN2016_CWZKHBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // WritingErrorLog gets the original exception; the fault that follows keeps only
                // its message.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKHBEntity> QuerySB_GN2016_CWZKHBAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBLL BizLogic = new SB_GN2016_CWZKHBBLL();
                // Returns the full CWZKHB list from the BLL without paging.
                return BizLogic.QuerySB_GN2016_CWZKHBAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CWZKHBEntity> ScreenSB_GN2016_CWZKHB(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBLL BizLogic = new SB_GN2016_CWZKHBBLL();
                // Screening is left whole to the BLL; the list comes back unchanged.
                return BizLogic.ScreenSB_GN2016_CWZKHB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CWZKHB(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBLL BizLogic = new SB_GN2016_CWZKHBBLL();
                // Inserts the client's entity; no duplicate guard exists at this layer.
                return BizLogic.InsertSB_GN2016_CWZKHB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CWZKHB(UserManagementEntity userEntity, Entity.SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBLL BizLogic = new SB_GN2016_CWZKHBBLL();
                // The update result is the BLL's int, passed through unread.
                return BizLogic.UpdateSB_GN2016_CWZKHB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_财务账户表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CWZKHB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CWZKHBBLL BizLogic = new SB_GN2016_CWZKHBBLL();
                // Deletes by deleteGUID and returns the BLL's int without a check.
                return BizLogic.DeleteSB_GN2016_CWZKHB(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_印纸附报表Ｓ）
        /// <summary>
        /// Reads one SB_GN2016_YSFBBEntity by queryGUID; the key is not validated here and the
        /// result is not checked for null.
        /// </summary>
        public Entity.SB_GN2016_YSFBBEntity QuerySB_GN2016_YSFBBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YSFBBBLL BizLogic = new SB_GN2016_YSFBBBLL();
                return BizLogic.QuerySB_GN2016_YSFBBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Logging happens first because the throw on the next line leaves the method
                // immediately.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_印纸附报表Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_YSFBBEntity> QuerySB_GN2016_YSFBBAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YSFBBBLL BizLogic = new SB_GN2016_YSFBBBLL();
                // All YSFBB records from the BLL, with no cap applied here.
                return BizLogic.QuerySB_GN2016_YSFBBAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_印纸附报表Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_YSFBBEntity> ScreenSB_GN2016_YSFBB(UserManagementEntity userEntity, Entity.SB_GN2016_YSFBBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YSFBBBLL BizLogic = new SB_GN2016_YSFBBBLL();
                // The filter entity is passed on exactly as sent, and the list returned as
                // received.
                return BizLogic.ScreenSB_GN2016_YSFBB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_印纸附报表Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_YSFBB(UserManagementEntity userEntity, Entity.SB_GN2016_YSFBBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YSFBBBLL BizLogic = new SB_GN2016_YSFBBBLL();
                // Inserts through a fresh BLL; the int answer goes back unexamined.
                return BizLogic.InsertSB_GN2016_YSFBB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_印纸附报表Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_YSFBB(UserManagementEntity userEntity, Entity.SB_GN2016_YSFBBEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YSFBBBLL BizLogic = new SB_GN2016_YSFBBBLL();
                // Updates the entity as received; no version or existence check is made here.
                return BizLogic.UpdateSB_GN2016_YSFBB(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_印纸附报表Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_YSFBB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_YSFBBBLL BizLogic = new SB_GN2016_YSFBBBLL();
                // Deletes by key; an empty deleteGUID is forwarded rather than refused.
                return BizLogic.DeleteSB_GN2016_YSFBB(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_差异说明Ｓ）         
        /// <summary>
        /// Fetches one SB_GN2016_CYSTMDEntity. If the user check throws, the BLL is never built and
        /// the exception becomes a fault through the catch below.
        /// </summary>
        public Entity.SB_GN2016_CYSTMDEntity QuerySB_GN2016_CYSTMDByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYSTMDBLL BizLogic = new SB_GN2016_CYSTMDBLL();
                return BizLogic.QuerySB_GN2016_CYSTMDByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Every exception type is caught and logged here, whatever step raised it.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_差异说明Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CYSTMDEntity> QuerySB_GN2016_CYSTMDAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYSTMDBLL BizLogic = new SB_GN2016_CYSTMDBLL();
                // The complete CYSTMD list as the BLL returns it.
                return BizLogic.QuerySB_GN2016_CYSTMDAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_差异说明Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_CYSTMDEntity> ScreenSB_GN2016_CYSTMD(UserManagementEntity userEntity, Entity.SB_GN2016_CYSTMDEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYSTMDBLL BizLogic = new SB_GN2016_CYSTMDBLL();
                // The BLL decides which records match the given entity; this method only forwards
                // it.
                return BizLogic.ScreenSB_GN2016_CYSTMD(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_差异说明Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_CYSTMD(UserManagementEntity userEntity, Entity.SB_GN2016_CYSTMDEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYSTMDBLL BizLogic = new SB_GN2016_CYSTMDBLL();
                // The insert's int comes back unchanged; only an exception causes a fault.
                return BizLogic.InsertSB_GN2016_CYSTMD(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_差异说明Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_CYSTMD(UserManagementEntity userEntity, Entity.SB_GN2016_CYSTMDEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYSTMDBLL BizLogic = new SB_GN2016_CYSTMDBLL();
                // Forwards the update and returns the BLL's int with no comparison.
                return BizLogic.UpdateSB_GN2016_CYSTMD(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_差异说明Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_CYSTMD(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_CYSTMDBLL BizLogic = new SB_GN2016_CYSTMDBLL();
                // Deletes by key without checking first that the record exists.
                return BizLogic.DeleteSB_GN2016_CYSTMD(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region （管理往来报表_附件说明Ｓ）         
        /// <summary>
        /// Returns one SB_GN2016_FJSMEntity for queryGUID, following the same order as every table
        /// method here: user check, fresh BLL, one call, fault on any exception.
        /// </summary>
        public Entity.SB_GN2016_FJSMEntity QuerySB_GN2016_FJSMByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_FJSMBLL BizLogic = new SB_GN2016_FJSMBLL();
                return BizLogic.QuerySB_GN2016_FJSMByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The log keeps the full exception because the fault thrown next carries only its
                // message.
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_附件说明Ｓ) all
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_FJSMEntity> QuerySB_GN2016_FJSMAll(UserManagementEntity userEntity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_FJSMBLL BizLogic = new SB_GN2016_FJSMBLL();
                // All FJSM records from the BLL, returned in one list with no paging.
                return BizLogic.QuerySB_GN2016_FJSMAll();
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_附件说明Ｓ) 筛选
        /// </summary>
        /// <returns></returns>
        public List<Entity.SB_GN2016_FJSMEntity> ScreenSB_GN2016_FJSM(UserManagementEntity userEntity, Entity.SB_GN2016_FJSMEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_FJSMBLL BizLogic = new SB_GN2016_FJSMBLL();
                // The screening entity goes to ScreenSB_GN2016_FJSM as sent, and its list returns
                // unchanged.
                return BizLogic.ScreenSB_GN2016_FJSM(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_附件说明Ｓ) 增加
        /// </summary>
        /// <returns></returns>
        public int InsertSB_GN2016_FJSM(UserManagementEntity userEntity, Entity.SB_GN2016_FJSMEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_FJSMBLL BizLogic = new SB_GN2016_FJSMBLL();
                // Inserts the client's entity; no field is set or checked here before the call.
                return BizLogic.InsertSB_GN2016_FJSM(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_附件说明Ｓ) 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_GN2016_FJSM(UserManagementEntity userEntity, Entity.SB_GN2016_FJSMEntity entity)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_FJSMBLL BizLogic = new SB_GN2016_FJSMBLL();
                // Updates through a per-call BLL and returns its int unread.
                return BizLogic.UpdateSB_GN2016_FJSM(entity);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// （管理往来报表_附件说明Ｓ) 删除
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_GN2016_FJSM(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                //检查SSOServer端用户是否有效
                CheckSSOUser(userEntity);
                //返回数据集
                SB_GN2016_FJSMBLL BizLogic = new SB_GN2016_FJSMBLL();
                // Deletes by deleteGUID; the BLL's int goes back to the client without a check.
                return BizLogic.DeleteSB_GN2016_FJSM(deleteGUID);
            }
            catch (Exception ex)
            {
                base.WritingErrorLog(ex);
                // Same conversion as every table method: the exception's message becomes the fault
                // reason, so a BLL error reading "Record in use" reaches the client as a fault
                // with that exact reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

    }
}
