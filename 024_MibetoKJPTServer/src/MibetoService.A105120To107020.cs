/*
 * Serves remote calls that check the caller's session and then pass each request to a
 * business-logic class for one SB_SDSNBA record kind. The calls cover lookup by GUID, listing all,
 * screening with a client-built entity, insert, update and delete. Every method follows the same
 * path: CheckSSOUser on the supplied user entity, then a new BLL object whose matching method's
 * result is returned unchanged. Nothing is stored between calls, because each call creates and
 * drops its own BLL instance. Any exception, from the session check or the data call alike, is
 * logged through WritingErrorLog and replaced by a FaultException<ErrorEntity> with an empty
 * detail and a general reason.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Web.Configuration;
using System.Security.Cryptography;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using BLL = Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        /// <summary>
        /// Deletes by a GUID held as a string. The string is not parsed or checked here, so an
        /// empty, null or badly formed value reaches SB_SDSNBA105120BLL unchanged. Any exception
        /// that raises shows up to the client only as the generic fault.
        /// </summary>
        public int DeleteSB_SDSNBA105120(UserManagementEntity userEntity, string deleteGUID)
        {
            // The try block covers the session check as well as the data call, so a rejected user
            // and a failed delete leave through the same catch.
            try
            {
                // Runs before the BLL object is built. If it throws, the next two lines never
                // execute, so this method touches no data for a user that fails the check.
                CheckSSOUser(userEntity);

                // A fresh BLL object is built for each call. The service holds no BLL in a field,
                // so this code carries nothing over from one request to the next.
                SB_SDSNBA105120BLL _SB_SDSNBA105120BLL = new SB_SDSNBA105120BLL();
                // The int is returned exactly as the BLL produces it. Its meaning is set there,
                // and this layer neither tests nor maps it.
                return _SB_SDSNBA105120BLL.DeleteSB_SDSNBA105120(deleteGUID);

            }
            catch (Exception ex)
            {
                // The error is logged before the fault is thrown. The fault takes nothing from the
                // original exception, so the log is the only place it is recorded.
                WritingErrorLog(ex);
                // Every failure becomes the same fault type with an empty ErrorEntity and a general
                // message as the reason, so clients cannot tell errors apart.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        
        /// <summary>
        /// Fetches one 106000 record by GUID. The BLL's result, null included, goes back unchanged,
        /// and no not-found case is raised here.
        /// </summary>
        public SB_SDSNBA106000Entity QuerySB_SDSNBA106000ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Every method in this class begins with this call, so a read needs the same valid
                // user entity as a write.
                CheckSSOUser(userEntity);

                SB_SDSNBA106000BLL _SB_SDSNBA106000BLL = new SB_SDSNBA106000BLL();
                return _SB_SDSNBA106000BLL.QuerySB_SDSNBA106000ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                // The catch takes Exception, so a FaultException thrown by CheckSSOUser or the BLL
                // is caught too. Its own detail is dropped and replaced by the empty ErrorEntity
                // built below.
                WritingErrorLog(ex);
                // Failures are wrapped the same way as in the other operations, so a lookup error
                // is indistinguishable from a session failure, reason text included.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// Returns all 106000 records the BLL yields. No filter or paging is applied here, so the
        /// whole list goes back in one reply.
        /// </summary>
        public List<SB_SDSNBA106000Entity> QuerySB_SDSNBA106000All(UserManagementEntity userEntity)
        {
            try
            {
                // Example: if this check throws, the client gets the fault rather than an empty
                // list. A returned list, even an empty one, therefore means the check did not
                // throw.
                CheckSSOUser(userEntity);

                SB_SDSNBA106000BLL _SB_SDSNBA106000BLL = new SB_SDSNBA106000BLL();
                return _SB_SDSNBA106000BLL.QuerySB_SDSNBA106000All();

            }
            catch (Exception ex)
            {
                // If WritingErrorLog itself throws, that exception leaves the method and the throw
                // on the next line is never reached.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// The caller's entity is handed to ScreenSB_SDSNBA106000 as is. This method reads none of
        /// its fields, so how it shapes the returned list is decided by the BLL.
        /// </summary>
        public List<SB_SDSNBA106000Entity> ScreenSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA106000BLL _SB_SDSNBA106000BLL = new SB_SDSNBA106000BLL();
                // Whatever list the BLL returns, including an empty or null one, is the reply. No
                // count or limit is applied.
                return _SB_SDSNBA106000BLL.ScreenSB_SDSNBA106000(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Inserts the entity exactly as received. No field is filled or validated here, so any key
        /// or default value has to be set by the caller or by the BLL.
        /// </summary>
        public int InsertSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA106000BLL _SB_SDSNBA106000BLL = new SB_SDSNBA106000BLL();
                // A null entity is not rejected here. It is passed to the BLL, and any exception
                // raised for it is logged and turned into the generic fault.
                return _SB_SDSNBA106000BLL.InsertSB_SDSNBA106000(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Delete takes a GUID string, but Update receives only the entity, so whatever identifies
        /// the target record must travel inside it.
        /// </summary>
        public int UpdateSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA106000BLL _SB_SDSNBA106000BLL = new SB_SDSNBA106000BLL();
                return _SB_SDSNBA106000BLL.UpdateSB_SDSNBA106000(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The GUID stays a string and is not parsed into a Guid, so any format rule for it lives
        /// in SB_SDSNBA106000BLL.
        /// </summary>
        public int DeleteSB_SDSNBA106000(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA106000BLL _SB_SDSNBA106000BLL = new SB_SDSNBA106000BLL();
                return _SB_SDSNBA106000BLL.DeleteSB_SDSNBA106000(deleteGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        
        /// <summary>
        /// The 107010 methods repeat the 106000 ones with their own entity and BLL types. No helper
        /// wraps the shared steps, so a change to them, such as the fault text, has to be made in
        /// each method.
        /// </summary>
        public SB_SDSNBA107010Entity QuerySB_SDSNBA107010ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107010BLL _SB_SDSNBA107010BLL = new SB_SDSNBA107010BLL();
                // queryGUID is forwarded without trimming or a format check. A value with extra
                // spaces or different casing is matched, or not, by the BLL alone.
                return _SB_SDSNBA107010BLL.QuerySB_SDSNBA107010ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// Reading the whole 107010 set takes one BLL call and returns one list. The session check
        /// runs once per request, not once per item.
        /// </summary>
        public List<SB_SDSNBA107010Entity> QuerySB_SDSNBA107010All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107010BLL _SB_SDSNBA107010BLL = new SB_SDSNBA107010BLL();
                return _SB_SDSNBA107010BLL.QuerySB_SDSNBA107010All();

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// Screen takes and returns the same entity type, so a client builds a 107010 entity to
        /// send. Fields it leaves at their defaults reach the BLL as they are.
        /// </summary>
        public List<SB_SDSNBA107010Entity> ScreenSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107010BLL _SB_SDSNBA107010BLL = new SB_SDSNBA107010BLL();
                return _SB_SDSNBA107010BLL.ScreenSB_SDSNBA107010(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Insert, Update and Delete for 107010 each build their own BLL object, and this code
        /// opens no transaction around them. Two writes from one client are therefore separate
        /// calls with separate outcomes.
        /// </summary>
        public int InsertSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107010BLL _SB_SDSNBA107010BLL = new SB_SDSNBA107010BLL();
                return _SB_SDSNBA107010BLL.InsertSB_SDSNBA107010(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Update returns an int and not the entity. A client that needs the stored state after the
        /// change has to read it again, for example through QuerySB_SDSNBA107010ByGUID.
        /// </summary>
        public int UpdateSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107010BLL _SB_SDSNBA107010BLL = new SB_SDSNBA107010BLL();
                return _SB_SDSNBA107010BLL.UpdateSB_SDSNBA107010(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The delete is a single BLL call. If it throws, this code performs no rollback and
        /// reports nothing of what was done, only the fault.
        /// </summary>
        public int DeleteSB_SDSNBA107010(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107010BLL _SB_SDSNBA107010BLL = new SB_SDSNBA107010BLL();
                return _SB_SDSNBA107010BLL.DeleteSB_SDSNBA107010(deleteGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        
        /// <summary>
        /// The 107011 set has the same six operations and the same check-then-BLL path. Only the
        /// entity and BLL types differ.
        /// </summary>
        public SB_SDSNBA107011Entity QuerySB_SDSNBA107011ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107011BLL _SB_SDSNBA107011BLL = new SB_SDSNBA107011BLL();
                return _SB_SDSNBA107011BLL.QuerySB_SDSNBA107011ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// The only input is the user entity, and it stops at the check. The BLL call gets no
        /// argument about the caller from this method.
        /// </summary>
        public List<SB_SDSNBA107011Entity> QuerySB_SDSNBA107011All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107011BLL _SB_SDSNBA107011BLL = new SB_SDSNBA107011BLL();
                return _SB_SDSNBA107011BLL.QuerySB_SDSNBA107011All();

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// Screen and QueryAll both return lists, but only Screen passes a client-built entity to
        /// the BLL. QueryAll sends no argument at all.
        /// </summary>
        public List<SB_SDSNBA107011Entity> ScreenSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107011BLL _SB_SDSNBA107011BLL = new SB_SDSNBA107011BLL();
                return _SB_SDSNBA107011BLL.ScreenSB_SDSNBA107011(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// An insert reaches the BLL only after the check. If the check throws, no insert is
        /// attempted and the client receives the generic fault.
        /// </summary>
        public int InsertSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107011BLL _SB_SDSNBA107011BLL = new SB_SDSNBA107011BLL();
                return _SB_SDSNBA107011BLL.InsertSB_SDSNBA107011(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107011BLL _SB_SDSNBA107011BLL = new SB_SDSNBA107011BLL();
                return _SB_SDSNBA107011BLL.UpdateSB_SDSNBA107011(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_SDSNBA107011(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107011BLL _SB_SDSNBA107011BLL = new SB_SDSNBA107011BLL();
                return _SB_SDSNBA107011BLL.DeleteSB_SDSNBA107011(deleteGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        
        /// <summary>
        /// For 107012 the same path applies: check, create a new SB_SDSNBA107012BLL, forward the
        /// argument, return the result.
        /// </summary>
        public SB_SDSNBA107012Entity QuerySB_SDSNBA107012ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107012BLL _SB_SDSNBA107012BLL = new SB_SDSNBA107012BLL();
                return _SB_SDSNBA107012BLL.QuerySB_SDSNBA107012ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        public List<SB_SDSNBA107012Entity> QuerySB_SDSNBA107012All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107012BLL _SB_SDSNBA107012BLL = new SB_SDSNBA107012BLL();
                return _SB_SDSNBA107012BLL.QuerySB_SDSNBA107012All();

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        public List<SB_SDSNBA107012Entity> ScreenSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107012BLL _SB_SDSNBA107012BLL = new SB_SDSNBA107012BLL();
                // The list is built by the BLL from the sent entity. This method does not copy,
                // sort or trim it before returning.
                return _SB_SDSNBA107012BLL.ScreenSB_SDSNBA107012(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Example: a user that passes the check and an entity the BLL stores give the BLL's int
        /// straight back. If the BLL throws on that entity, the client receives no int, only the
        /// fault.
        /// </summary>
        public int InsertSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107012BLL _SB_SDSNBA107012BLL = new SB_SDSNBA107012BLL();
                return _SB_SDSNBA107012BLL.InsertSB_SDSNBA107012(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107012BLL _SB_SDSNBA107012BLL = new SB_SDSNBA107012BLL();
                return _SB_SDSNBA107012BLL.UpdateSB_SDSNBA107012(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The BLL's int goes back with no test. If the BLL signals that nothing was removed by its
        /// return value rather than by throwing, the client sees a normal reply, not a fault.
        /// </summary>
        public int DeleteSB_SDSNBA107012(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107012BLL _SB_SDSNBA107012BLL = new SB_SDSNBA107012BLL();
                return _SB_SDSNBA107012BLL.DeleteSB_SDSNBA107012(deleteGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        
        /// <summary>
        /// Each 107013 method catches every exception. The only things that leave these methods
        /// besides a result are the generic fault or an exception from WritingErrorLog.
        /// </summary>
        public SB_SDSNBA107013Entity QuerySB_SDSNBA107013ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107013BLL _SB_SDSNBA107013BLL = new SB_SDSNBA107013BLL();
                return _SB_SDSNBA107013BLL.QuerySB_SDSNBA107013ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// Each call gets its list from a new BLL object. Nothing here caches it, so every call
        /// reaches the BLL again.
        /// </summary>
        public List<SB_SDSNBA107013Entity> QuerySB_SDSNBA107013All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107013BLL _SB_SDSNBA107013BLL = new SB_SDSNBA107013BLL();
                return _SB_SDSNBA107013BLL.QuerySB_SDSNBA107013All();

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        public List<SB_SDSNBA107013Entity> ScreenSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107013BLL _SB_SDSNBA107013BLL = new SB_SDSNBA107013BLL();
                return _SB_SDSNBA107013BLL.ScreenSB_SDSNBA107013(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The check and the insert run once, with no retry. A failed insert is reported once as
        /// the fault and not attempted again by this code.
        /// </summary>
        public int InsertSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107013BLL _SB_SDSNBA107013BLL = new SB_SDSNBA107013BLL();
                return _SB_SDSNBA107013BLL.InsertSB_SDSNBA107013(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107013BLL _SB_SDSNBA107013BLL = new SB_SDSNBA107013BLL();
                return _SB_SDSNBA107013BLL.UpdateSB_SDSNBA107013(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_SDSNBA107013(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107013BLL _SB_SDSNBA107013BLL = new SB_SDSNBA107013BLL();
                return _SB_SDSNBA107013BLL.DeleteSB_SDSNBA107013(deleteGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        
        /// <summary>
        /// The 107014 methods follow the same flow. Any change to how CheckSSOUser behaves affects
        /// all of these methods at once, because each calls it before its BLL.
        /// </summary>
        public SB_SDSNBA107014Entity QuerySB_SDSNBA107014ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107014BLL _SB_SDSNBA107014BLL = new SB_SDSNBA107014BLL();
                return _SB_SDSNBA107014BLL.QuerySB_SDSNBA107014ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        public List<SB_SDSNBA107014Entity> QuerySB_SDSNBA107014All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107014BLL _SB_SDSNBA107014BLL = new SB_SDSNBA107014BLL();
                return _SB_SDSNBA107014BLL.QuerySB_SDSNBA107014All();

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// The entity is forwarded unchanged. This method neither copies it nor clears any field
        /// before the BLL sees it.
        /// </summary>
        public List<SB_SDSNBA107014Entity> ScreenSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107014BLL _SB_SDSNBA107014BLL = new SB_SDSNBA107014BLL();
                return _SB_SDSNBA107014BLL.ScreenSB_SDSNBA107014(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Only the BLL's int is returned, not the entity. Any value the BLL sets on the entity
        /// during the insert is not visible to the client through this call.
        /// </summary>
        public int InsertSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107014BLL _SB_SDSNBA107014BLL = new SB_SDSNBA107014BLL();
                return _SB_SDSNBA107014BLL.InsertSB_SDSNBA107014(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107014BLL _SB_SDSNBA107014BLL = new SB_SDSNBA107014BLL();
                return _SB_SDSNBA107014BLL.UpdateSB_SDSNBA107014(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// Only the GUID string goes to the BLL. The user entity serves the check alone and is not
        /// passed on.
        /// </summary>
        public int DeleteSB_SDSNBA107014(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107014BLL _SB_SDSNBA107014BLL = new SB_SDSNBA107014BLL();
                return _SB_SDSNBA107014BLL.DeleteSB_SDSNBA107014(deleteGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        
        /// <summary>
        /// The 107020 methods use the same check-then-BLL path and the same catch as the rest.
        /// </summary>
        public SB_SDSNBA107020Entity QuerySB_SDSNBA107020ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107020BLL _SB_SDSNBA107020BLL = new SB_SDSNBA107020BLL();
                return _SB_SDSNBA107020BLL.QuerySB_SDSNBA107020ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        public List<SB_SDSNBA107020Entity> QuerySB_SDSNBA107020All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107020BLL _SB_SDSNBA107020BLL = new SB_SDSNBA107020BLL();
                return _SB_SDSNBA107020BLL.QuerySB_SDSNBA107020All();

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        
        /// <summary>
        /// Screen for 107020 keeps the same rule: a client-built entity goes in, a BLL-built list
        /// comes out, and nothing changes in between.
        /// </summary>
        public List<SB_SDSNBA107020Entity> ScreenSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107020BLL _SB_SDSNBA107020BLL = new SB_SDSNBA107020BLL();
                return _SB_SDSNBA107020BLL.ScreenSB_SDSNBA107020(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// The return type is int, so a null result cannot come back here. A failure reaches the
        /// client only as the fault.
        /// </summary>
        public int InsertSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107020BLL _SB_SDSNBA107020BLL = new SB_SDSNBA107020BLL();
                return _SB_SDSNBA107020BLL.InsertSB_SDSNBA107020(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA107020BLL _SB_SDSNBA107020BLL = new SB_SDSNBA107020BLL();
                // The entity reaches the BLL as received in the request. This layer applies no
                // merge with stored values, so fields the client left unset go to the BLL as they
                // are.
                return _SB_SDSNBA107020BLL.UpdateSB_SDSNBA107020(entity);

            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
