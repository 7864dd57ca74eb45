/*
 * Exposes service operations that run CheckSSOUser(userEntity) first, then hand the other
 * arguments to a business-layer object created for that call, and return its result unchanged.
 * None of the shown methods keeps state between calls: each operation builds its own BLL instance,
 * so nothing is shared across requests here. Any exception raised inside the try goes through the
 * same path, whether it comes from the user check, the BLL constructor or the BLL method. It is
 * written with WritingErrorLog and then reaches the caller as a FaultException<ErrorEntity> whose
 * reason text is the exception message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.Entity;

using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_JMQYCGWGQYXXBGB_MX2 - 修改后的数据
        /// <summary>
        /// Passes deleteGUID to the BLL delete and returns its int as is. The method does not check
        /// the GUID format or read the number, so a null or unknown key goes straight to the
        /// business layer, and the client gets whatever that layer returns or throws.
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                // The check sits inside the try, so a rejected user becomes the same logged fault
                // as a data error. Moving it above the try would let its exception skip
                // WritingErrorLog and the fault conversion.
                this.CheckSSOUser(userEntity);
                // A new BLL is made for each call and nothing caches it, so the instance is
                // dropped when the method returns.
                SB_JMQYCGWGQYXXBGB_MX2BLL bll = new SB_JMQYCGWGQYXXBGB_MX2BLL();
                return bll.DeleteSB_JMQYCGWGQYXXBGB_MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                // Logging comes before the throw because the new FaultException replaces ex. Only
                // ex.Message reaches the client, so the exception type and stack trace survive
                // only in this log entry.
                this.WritingErrorLog(ex);
                // FaultException<ErrorEntity> makes WCF send a typed fault, which a client can
                // catch as FaultException<ErrorEntity>. The detail object is built new here and
                // takes nothing from ex, so a client that needs the cause has to read the fault
                // reason text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_JMQYCGWGQYXXBGB_MX3 - 变更前的数据
        /// <summary>
        /// Returns the entity the BLL finds for queryGUID. What comes back when nothing matches is
        /// decided by the BLL, not here: this method adds no null check or not-found fault.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX3Entity QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Runs before the BLL is created, so a failed user check stops the call before any
                // data access starts.
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX3BLL bll = new SB_JMQYCGWGQYXXBGB_MX3BLL();
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Fetches the whole set with no filter or paging at this layer. The list the BLL returns
        /// is handed straight back as the reply, so its size follows whatever the BLL loads.
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX3Entity> QuerySB_JMQYCGWGQYXXBGB_MX3All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX3BLL bll = new SB_JMQYCGWGQYXXBGB_MX3BLL();
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX3All();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// The entity argument goes as it is to the BLL screen method, and this layer adds no
        /// criteria of its own. Which fields count and how empty ones are treated is decided by
        /// SB_JMQYCGWGQYXXBGB_MX3BLL.
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX3Entity> ScreenSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX3BLL bll = new SB_JMQYCGWGQYXXBGB_MX3BLL();
                return bll.ScreenSB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Insert passes the caller's entity unchanged, so keys and defaults must already be set by
        /// the client or filled in by the BLL. The int result is relayed without checking it.
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX3BLL bll = new SB_JMQYCGWGQYXXBGB_MX3BLL();
                return bll.InsertSB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// No value of the returned int is treated as failure here. Only a thrown exception turns
        /// into a fault, so a client that cares about the number has to inspect it itself.
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX3BLL bll = new SB_JMQYCGWGQYXXBGB_MX3BLL();
                return bll.UpdateSB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Has the same shape as the MX2 delete, and only the BLL type and method name differ. When
        /// adding a similar region, change both together so the call reaches the intended BLL.
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX3BLL bll = new SB_JMQYCGWGQYXXBGB_MX3BLL();
                return bll.DeleteSB_JMQYCGWGQYXXBGB_MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                // The catch is identical across regions, so a change to error handling has to be
                // repeated in every method. None of them call a shared helper.
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_JMQYCGWGQYXXBGB_MX4 - 变更后的数据
        /// <summary>
        /// The MX4 operations mirror the MX3 ones line for line, using MX4 entity and BLL types.
        /// Extra validation added to one region does not carry over to the other.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX4Entity QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX4BLL bll = new SB_JMQYCGWGQYXXBGB_MX4BLL();
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns every MX4 record the BLL yields, with no filter applied here. An empty list
        /// comes back as an empty reply rather than a fault.
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX4Entity> QuerySB_JMQYCGWGQYXXBGB_MX4All(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX4BLL bll = new SB_JMQYCGWGQYXXBGB_MX4BLL();
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX4All();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// The filter entity goes to SB_JMQYCGWGQYXXBGB_MX4BLL untouched. If the client sends null,
        /// the BLL decides whether that means no filter or an error, and an error becomes a fault
        /// through the catch below.
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX4Entity> ScreenSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX4BLL bll = new SB_JMQYCGWGQYXXBGB_MX4BLL();
                return bll.ScreenSB_JMQYCGWGQYXXBGB_MX4(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Inserts through a fresh MX4 BLL and returns its int. The entity is not copied or altered
        /// in this method before the call.
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX4BLL bll = new SB_JMQYCGWGQYXXBGB_MX4BLL();
                return bll.InsertSB_JMQYCGWGQYXXBGB_MX4(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// The update result passes straight through, and a thrown exception is the only failure
        /// signal this layer produces.
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX4BLL bll = new SB_JMQYCGWGQYXXBGB_MX4BLL();
                return bll.UpdateSB_JMQYCGWGQYXXBGB_MX4(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Deletes by GUID through the MX4 BLL. Like the other deletes, it accepts any string and
        /// leaves matching to the business layer.
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX4BLL bll = new SB_JMQYCGWGQYXXBGB_MX4BLL();
                return bll.DeleteSB_JMQYCGWGQYXXBGB_MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SaveTheSKWGQYtAXReport

        /// <summary>
        /// Unlike the table regions, this uses SaveReportBLL and passes a whole report entity plus
        /// isFirstSave. The flag is forwarded untouched, so the choice between first-save and
        /// later-save handling belongs to the BLL. The string result is returned exactly as
        /// produced.
        /// </summary>
        public string SaveTheSKWGQYtAXReport(UserManagementEntity userEntity, SaveTheSKWGQYtAXReportEntity listReport, bool isFirstSave)
        {
            try
            {
                // Called without the this. prefix used elsewhere, but it is the same instance
                // method, so the order of check then save is unchanged.
                CheckSSOUser(userEntity);
                SaveReportBLL dbc = new SaveReportBLL();
                return dbc.SaveTheSKWGQYtAXReport(listReport, isFirstSave);
            }
            catch (Exception ex)
            {
                // A failed save is logged once here and then reaches the client as a fault
                // carrying only the message text.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Deletes by the SBZBZJ key through DeleteReportBLL and returns its bool. A false result
        /// reaches the client as an ordinary return value, while only exceptions become faults.
        /// </summary>
        public bool DeleteTheSKWGQYtAXReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL dbc = new DeleteReportBLL();
                return dbc.DeleteTheSKWGQYtAXReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region SB_SKWGQYXXBGB_BT

        /// <summary>
        /// Loads one SB_SKWGQYXXBGB_BT record by GUID through a BLL created for this call. A
        /// missing record is handled by whatever the BLL returns.
        /// </summary>
        public SB_SKWGQYXXBGB_BTEntity QuerySB_SKWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGQYXXBGB_BTBLL bll = new SB_SKWGQYXXBGB_BTBLL();
                return bll.QuerySB_SKWGQYXXBGB_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns the full BT list with no filter or paging here, so large tables give large
        /// replies.
        /// </summary>
        public List<SB_SKWGQYXXBGB_BTEntity> QuerySB_SKWGQYXXBGB_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGQYXXBGB_BTBLL bll = new SB_SKWGQYXXBGB_BTBLL();
                return bll.QuerySB_SKWGQYXXBGB_BTAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Hands the criteria entity to the BT BLL screen method. This layer neither checks it for
        /// null nor fills in defaults.
        /// </summary>
        public List<SB_SKWGQYXXBGB_BTEntity> ScreenSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGQYXXBGB_BTBLL bll = new SB_SKWGQYXXBGB_BTBLL();
                return bll.ScreenSB_SKWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// The insert path is check, then construct the BLL, then insert. An exception at any of
        /// these steps is logged and turned into a fault.
        /// </summary>
        public int InsertSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGQYXXBGB_BTBLL bll = new SB_SKWGQYXXBGB_BTBLL();
                return bll.InsertSB_SKWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns the BLL update result unchanged. Zero and negative values are not turned into
        /// faults.
        /// </summary>
        public int UpdateSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGQYXXBGB_BTBLL bll = new SB_SKWGQYXXBGB_BTBLL();
                return bll.UpdateSB_SKWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Forwards the GUID to the BT BLL delete. A second call with a key already deleted is
        /// answered by whatever the BLL returns for it.
        /// </summary>
        public int DeleteSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGQYXXBGB_BTBLL bll = new SB_SKWGQYXXBGB_BTBLL();
                return bll.DeleteSB_SKWGQYXXBGB_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SKWGLRFP

        /// <summary>
        /// Fetches one SB_SKWGLRFP record by GUID. The user check runs first, so nothing is read
        /// for a caller it rejects.
        /// </summary>
        public SB_SKWGLRFPEntity QuerySB_SKWGLRFPByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGLRFPBLL bll = new SB_SKWGLRFPBLL();
                return bll.QuerySB_SKWGLRFPByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns all SB_SKWGLRFP records the BLL produces, and the list object is passed back as
        /// is.
        /// </summary>
        public List<SB_SKWGLRFPEntity> QuerySB_SKWGLRFPAll(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGLRFPBLL bll = new SB_SKWGLRFPBLL();
                return bll.QuerySB_SKWGLRFPAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Filters through the SB_SKWGLRFP BLL using the entity as given. How each field matches is
        /// decided in that layer.
        /// </summary>
        public List<SB_SKWGLRFPEntity> ScreenSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGLRFPBLL bll = new SB_SKWGLRFPBLL();
                return bll.ScreenSB_SKWGLRFP(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Inserts the entity through a new SB_SKWGLRFP BLL. Any int the BLL gives back goes to the
        /// client unchanged.
        /// </summary>
        public int InsertSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGLRFPBLL bll = new SB_SKWGLRFPBLL();
                return bll.InsertSB_SKWGLRFP(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Update keeps the same order: user check, then BLL call. A failure in either reaches the
        /// client as a fault with only the message text.
        /// </summary>
        public int UpdateSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGLRFPBLL bll = new SB_SKWGLRFPBLL();
                return bll.UpdateSB_SKWGLRFP(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Deletes by GUID. The string is not trimmed, parsed or validated before it reaches the
        /// BLL.
        /// </summary>
        public int DeleteSB_SKWGLRFP(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SKWGLRFPBLL bll = new SB_SKWGLRFPBLL();
                return bll.DeleteSB_SKWGLRFP(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_CYSKWGQYDZGJMGDCGXX
        /// <summary>
        /// Returns one SB_CYSKWGQYDZGJMGDCGXX entity looked up by queryGUID. No not-found handling
        /// is done here.
        /// </summary>
        public SB_CYSKWGQYDZGJMGDCGXXEntity QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CYSKWGQYDZGJMGDCGXXBLL bll = new SB_CYSKWGQYDZGJMGDCGXXBLL();
                return bll.QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Lists all SB_CYSKWGQYDZGJMGDCGXX records with no filter applied at the service layer.
        /// </summary>
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> QuerySB_CYSKWGQYDZGJMGDCGXXAll(UserManagementEntity userEntity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CYSKWGQYDZGJMGDCGXXBLL bll = new SB_CYSKWGQYDZGJMGDCGXXBLL();
                return bll.QuerySB_CYSKWGQYDZGJMGDCGXXAll();
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Passes the filter entity unchanged to the matching BLL screen method and returns its
        /// list.
        /// </summary>
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> ScreenSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CYSKWGQYDZGJMGDCGXXBLL bll = new SB_CYSKWGQYDZGJMGDCGXXBLL();
                return bll.ScreenSB_CYSKWGQYDZGJMGDCGXX(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Inserts through a BLL created for this call. If the BLL throws, the caller sees a fault
        /// whose reason is that exception's message.
        /// </summary>
        public int InsertSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CYSKWGQYDZGJMGDCGXXBLL bll = new SB_CYSKWGQYDZGJMGDCGXXBLL();
                return bll.InsertSB_CYSKWGQYDZGJMGDCGXX(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns the BLL update result unchanged, with no check on its value.
        /// </summary>
        public int UpdateSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CYSKWGQYDZGJMGDCGXXBLL bll = new SB_CYSKWGQYDZGJMGDCGXXBLL();
                return bll.UpdateSB_CYSKWGQYDZGJMGDCGXX(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Deletes by GUID through the SB_CYSKWGQYDZGJMGDCGXX BLL and relays the int it returns.
        /// </summary>
        public int DeleteSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CYSKWGQYDZGJMGDCGXXBLL bll = new SB_CYSKWGQYDZGJMGDCGXXBLL();
                return bll.DeleteSB_CYSKWGQYDZGJMGDCGXX(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region SB_SMALL_ZZSSBBT - 增值税小规模纳税人申报表
        /// <summary>
        /// Gets one SB_SMALL_ZZSSBBT record by GUID using the same check, delegate and fault
        /// pattern as the other regions.
        /// </summary>
        public SB_SMALL_ZZSSBBTEntity QuerySB_SMALL_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBBTBLL bll = new SB_SMALL_ZZSSBBTBLL();
                return bll.QuerySB_SMALL_ZZSSBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Filters SB_SMALL_ZZSSBBT records with the given entity. The matching rules belong to
        /// SB_SMALL_ZZSSBBTBLL.
        /// </summary>
        public List<SB_SMALL_ZZSSBBTEntity> ScreenSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBBTBLL bll = new SB_SMALL_ZZSSBBTBLL();
                return bll.ScreenSB_SMALL_ZZSSBBT(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Inserts the entity as received and returns the BLL's int without interpreting it.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBBTBLL bll = new SB_SMALL_ZZSSBBTBLL();
                return bll.InsertSB_SMALL_ZZSSBBT(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Update follows the same path. Only an exception makes the client see a failure.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBBTBLL bll = new SB_SMALL_ZZSSBBTBLL();
                return bll.UpdateSB_SMALL_ZZSSBBT(entity);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Deletes by GUID. A null or empty string is passed on to the BLL rather than rejected
        /// here.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBBTBLL bll = new SB_SMALL_ZZSSBBTBLL();
                return bll.DeleteSB_SMALL_ZZSSBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                this.WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
