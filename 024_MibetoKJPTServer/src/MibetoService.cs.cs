/*
 * Exposes service operations that each check the caller's user entity and then forward the request
 * to a business-logic object for one entity type, returning its result unchanged. Each of the 35
 * operations follows the same path: CheckSSOUser runs inside the try block, a new BLL instance is
 * created for that one call, and the matching BLL method does the work. No state is kept between
 * calls, because every BLL object is a local variable of its method. Any exception, whether from
 * the user check or the BLL, is logged through WritingErrorLog and then rethrown to the client as
 * a FaultException<ErrorEntity> that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        /// <summary>
        /// Returns the full list from the BLL with no filtering at this layer; the user entity is
        /// used only for the check and is never passed on to the BLL, as in every method here.
        /// </summary>
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll(UserManagementEntity userEntity)
        {
            // Because the try starts before the user check, a rejected caller is reported through
            // the same logged fault path as a data-layer failure.
            try
            {
                // The check comes first: if it throws, control jumps to the catch before any BLL
                // object exists, so no data is read or written for that request.
                CheckSSOUser(userEntity);
                // A fresh BLL instance per call, and this code declares no fields, so nothing is
                // shared between requests; the object goes out of scope when the method returns.
                SB_YBNSR_ZZS_YGZSFFXCSMXBBLL bll = new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL();
                // The list reference goes straight back to the caller; whether it can be empty or
                // null depends on the BLL, since nothing here checks it.
                return bll.QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll();
            }
            catch (Exception ex)
            {
                // Logging runs before the throw, so the server keeps the full exception; if
                // WritingErrorLog itself throws, that exception escapes instead of the fault
                // below.
                WritingErrorLog(ex);
                // The ErrorEntity detail is built with its parameterless constructor, so it holds
                // nothing taken from ex; only ex.Message reaches the client as the fault reason,
                // while the exception type and stack trace stay on the server. For example, a BLL
                // failure with message "timeout" arrives as a fault whose reason text is
                // "timeout".
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// The caller-supplied entity is the only input to the BLL filter call; because the user
        /// entity is not forwarded, this method adds no per-user narrowing of the result.
        /// </summary>
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity,SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YGZSFFXCSMXBBLL bll = new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL();
                // The entity is forwarded exactly as received, including a null one; how its
                // populated fields shape the result is decided inside the BLL's Screen method.
                return bll.ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A FaultException raised further down also lands in this catch, since it derives
                // from Exception, and is rewrapped with a new empty ErrorEntity and its own
                // message as the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Returns the BLL's int as is; this layer neither inspects it nor treats zero or a
        /// negative value as an error, so callers interpret it themselves.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity,SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YGZSFFXCSMXBBLL bll = new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL();
                // The insert runs only after the user check passes; an insert that throws surfaces
                // as a fault rather than as a special return value, because the catch path never
                // returns an int.
                return bll.InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Same flow as the insert: check, new BLL, one delegated call, with the int from the BLL's
        /// update returned unchanged.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity,SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YGZSFFXCSMXBBLL bll = new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL();
                // The whole entity is handed over; which record it targets and which fields are
                // written are determined by the BLL, not here.
                return bll.UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Deletion is keyed only by the deleteGUID string; no format, empty or null check happens
        /// here, so whatever string arrives goes to the BLL.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity,string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YGZSFFXCSMXBBLL bll = new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL();
                return bll.DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A delete that throws reaches the client as the same fault type as a failed
                // query, so the client cannot tell the operation kinds apart by fault type alone.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Looks up one US_PZGNGL record by queryGUID and returns the BLL's entity directly; when
        /// no record matches, the caller gets whatever the BLL returns, since nothing here checks
        /// for null.
        /// </summary>
        public US_PZGNGLEntity QueryUS_PZGNGLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_PZGNGLBLL bll = new US_PZGNGLBLL();
                // queryGUID is passed unvalidated, so an empty or null string reaches the BLL
                // unchanged.
                return bll.QueryUS_PZGNGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        
        /// <summary>
        /// Returns every US_PZGNGL row the BLL yields, with the user check as the only gate in
        /// front of it.
        /// </summary>
        public List<US_PZGNGLEntity> QueryUS_PZGNGLAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_PZGNGLBLL bll = new US_PZGNGLBLL();
                return bll.QueryUS_PZGNGLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Filter query for US_PZGNGL: the passed entity goes to ScreenUS_PZGNGL unchanged and the
        /// resulting list is returned as is.
        /// </summary>
        public List<US_PZGNGLEntity> ScreenUS_PZGNGL(UserManagementEntity userEntity,US_PZGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_PZGNGLBLL bll = new US_PZGNGLBLL();
                return bll.ScreenUS_PZGNGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Inserts a US_PZGNGL entity after the check; the BLL's int result is passed through
        /// without interpretation.
        /// </summary>
        public int InsertUS_PZGNGL(UserManagementEntity userEntity,US_PZGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_PZGNGLBLL bll = new US_PZGNGLBLL();
                return bll.InsertUS_PZGNGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Updates a US_PZGNGL entity; if the BLL throws, the int is never produced and the client
        /// receives a fault instead.
        /// </summary>
        public int UpdateUS_PZGNGL(UserManagementEntity userEntity,US_PZGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_PZGNGLBLL bll = new US_PZGNGLBLL();
                return bll.UpdateUS_PZGNGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Removes a US_PZGNGL record by the raw deleteGUID string, unchecked at this layer.
        /// </summary>
        public int DeleteUS_PZGNGL(UserManagementEntity userEntity,string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_PZGNGLBLL bll = new US_PZGNGLBLL();
                return bll.DeleteUS_PZGNGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// By-GUID lookup for the MX1 entity; control flow matches QueryUS_PZGNGLByGUID, differing
        /// only in the BLL type created and called.
        /// </summary>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL();
                return bll.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns the complete MX1 list; an exception while loading it becomes a fault carrying
        /// just its message.
        /// </summary>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL();
                return bll.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// Forwards the MX1 filter entity unchanged; a null entity is not rejected here.
        /// </summary>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL();
                return bll.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// MX1 insert: user check, new BLL, delegated call, int returned as the BLL gives it.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL();
                return bll.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// MX1 update, with the same ordering rule: nothing reaches the BLL unless CheckSSOUser
        /// completes without throwing.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL();
                return bll.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// MX1 delete keyed by deleteGUID; the string is not trimmed or validated before the BLL
        /// sees it.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity,string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL();
                return bll.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// By-GUID lookup for the MX2 entity, using its own BLL class; the returned entity is not
        /// copied or altered here.
        /// </summary>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL();
                return bll.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns the full MX2 list from the BLL with no paging or filtering at this layer.
        /// </summary>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL();
                return bll.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// MX2 filter query; the entity argument is the only criterion passed on.
        /// </summary>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL();
                return bll.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// MX2 insert; the returned int comes straight from the BLL and is not checked here.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL();
                return bll.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// MX2 update; any failure, including one in the user check, is logged first and then
        /// converted to the common fault.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL();
                return bll.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// MX2 delete by deleteGUID; the exception path never returns a count, so a caller sees
        /// either the BLL's int or a fault.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity,string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL bll = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL();
                return bll.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// By-GUID lookup for the HZTYCDD MX1 entity; a missing or empty queryGUID is handed to the
        /// BLL as is.
        /// </summary>
        public SB_YBNSR_ZZS_HZTYCDD_MX1Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX1BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX1BLL();
                return bll.QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns all HZTYCDD MX1 rows; the user entity only gates the call and does not scope the
        /// list.
        /// </summary>
        public List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> QuerySB_YBNSR_ZZS_HZTYCDD_MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX1BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX1BLL();
                return bll.QuerySB_YBNSR_ZZS_HZTYCDD_MX1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX1 filter query, forwarding the entity argument unchanged.
        /// </summary>
        public List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX1BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX1BLL();
                return bll.ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX1 insert; its BLL instance is created after the check and used for this single
        /// call only.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX1BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX1BLL();
                return bll.InsertSB_YBNSR_ZZS_HZTYCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX1 update; the int from the BLL is returned without interpretation.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX1BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX1BLL();
                return bll.UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX1 delete keyed by deleteGUID with no validation at this layer.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity,string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX1BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX1BLL();
                return bll.DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// By-GUID lookup for the HZTYCDD MX2 entity; the result is returned exactly as the BLL
        /// supplies it.
        /// </summary>
        public SB_YBNSR_ZZS_HZTYCDD_MX2Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX2BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX2BLL();
                return bll.QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns every HZTYCDD MX2 row from the BLL, gated only by the user check.
        /// </summary>
        public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> QuerySB_YBNSR_ZZS_HZTYCDD_MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX2BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX2BLL();
                return bll.QuerySB_YBNSR_ZZS_HZTYCDD_MX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX2 filter query; how the entity's fields select rows is decided in the BLL.
        /// </summary>
        public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX2BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX2BLL();
                return bll.ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX2 insert; the caller receives the BLL's int or, on any exception, the common
        /// fault.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX2BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX2BLL();
                return bll.InsertSB_YBNSR_ZZS_HZTYCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX2 update, following the same check-then-delegate order as every other
        /// operation here.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX2BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX2BLL();
                return bll.UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// HZTYCDD MX2 delete by deleteGUID; as elsewhere, the exception is logged before being
        /// rethrown as a fault carrying only its message.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity,string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_HZTYCDD_MX2BLL bll = new SB_YBNSR_ZZS_HZTYCDD_MX2BLL();
                return bll.DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
    }
}
