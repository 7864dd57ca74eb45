/*
 * Exposes remote record operations as plain synchronous methods on a WCF client. Each method here
 * forwards its arguments unchanged to the operation of the same name on base.Channel and returns
 * whatever that call returns. Every call takes a UserManagementEntity as its first argument, so
 * the caller's context travels with each request instead of being held by the client. Most record
 * types get a set of six operations: fetch one by a GUID string, fetch all, filter by a sample
 * entity, insert, update, and delete by GUID. Insert, update and delete return an int. No state is
 * kept here beyond the channel that ClientBase manages, so each result depends only on the service
 * and the arguments sent.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.ServiceModel;
    
    
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoService.IMibetoService>, Mibeto.KJPT.Client.Server.MibetoService.IMibetoService {
        
        /// <summary>
        /// The JS3 operations take SB_SMALL_ZZSSBTESTFB1MX2Entity, not a type named after JS3, so a
        /// caller building a JS3 row must fill that type. The int the service sends back is
        /// returned unchanged, and its meaning is set by the service, not here.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTFB1_JS3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity entity) {
            // base.Channel is the proxy that ClientBase creates for IMibetoService, and ClientBase
            // opens the client on the first call if it is not already open. A failed remote call
            // surfaces as an exception thrown from this line, not as a special return value.
            return base.Channel.InsertSB_SMALL_ZZSSBTESTFB1_JS3(userEntity, entity);
        }
        
        /// <summary>
        /// Takes the same MX2Entity type as the JS3 insert and no separate key. Which stored row is
        /// changed is therefore decided by the service from the entity's own contents.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTFB1_JS3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBTESTFB1_JS3(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes by a GUID string rather than by an entity. No format or emptiness check is made
        /// here, so an empty or malformed string goes to the service exactly as given.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1_JS3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            // Nothing here verifies that the GUID exists. Whether an unknown key yields zero,
            // another int or a fault depends entirely on the service's answer.
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTFB1_JS3(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The KC5 reads and writes exchange SB_SMALL_ZZSSBTESTFB1MX3Entity. This lookup returns a
        /// single entity, and no null check is made on the way back, so callers should not assume a
        /// non-null result when the GUID has no match.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Takes only the caller context, so the whole KC5 result set arrives in one array with no
        /// paging. Its size is bounded by the service and by the binding's received-message size
        /// limit, which raises an exception when exceeded.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity[] QuerySB_SMALL_ZZSSBTESTFB1_KC5All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            // The array is handed back exactly as the channel deserializes it. Callers should
            // handle both null and empty results.
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_KC5All(userEntity);
        }
        
        /// <summary>
        /// Here the MX3Entity argument is a filter sample, not a record to store, and matching rows
        /// come back as the same type. One type therefore serves as both input criteria and output
        /// rows for KC5.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_KC5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBTESTFB1_KC5(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the MX3Entity built by the caller. Any GUID or key it carries is whatever the
        /// caller set, since nothing on this side assigns one before the call.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTFB1_KC5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBTESTFB1_KC5(userEntity, entity);
        }
        
        /// <summary>
        /// Like the other updates, it sends the whole MX3Entity. Any fields left at their defaults
        /// are sent too, and how the service treats them is not decided here.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTFB1_KC5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBTESTFB1_KC5(userEntity, entity);
        }
        
        /// <summary>
        /// Takes the same kind of GUID string that QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUID accepts. A
        /// value read from a query result can therefore be passed straight back to remove that
        /// record.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1_KC5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTFB1_KC5(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The JS5 operations exchange SB_SMALL_ZZSSBTESTFB1MX4Entity. As with JS3 and KC5, the
        /// entity type's suffix differs from the operation suffix, so the parameter type, not the
        /// name, tells which type to build.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns every JS5 record the service yields for this user context in one call. Filtering
        /// or narrowing requires ScreenSB_SMALL_ZZSSBTESTFB1_JS5 instead.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity[] QuerySB_SMALL_ZZSSBTESTFB1_JS5All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_JS5All(userEntity);
        }
        
        /// <summary>
        /// Fields set on the MX4Entity sample act as criteria, and matching rows come back as an
        /// array of the same type. The request carries no paging or sort arguments.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_JS5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBTESTFB1_JS5(userEntity, entity);
        }
        
        /// <summary>
        /// The entity goes out as a whole through the channel. If serialization or the remote
        /// insert fails, the exception propagates to the caller, and no int is returned.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTFB1_JS5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBTESTFB1_JS5(userEntity, entity);
        }
        
        /// <summary>
        /// Updates JS5 data from a full MX4Entity, with no separate key. The entity must therefore
        /// carry whatever identifies the row for the service.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTFB1_JS5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBTESTFB1_JS5(userEntity, entity);
        }
        
        /// <summary>
        /// Forwards the delete GUID unchanged. Calling it twice with the same string makes two
        /// remote calls, and the second outcome depends on the service.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1_JS5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTFB1_JS5(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The JSXM family uses SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity, whose name matches its
        /// operations. This lookup returns one entity for the given GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// One round trip fetches every JSXM record available to the user context. A large result
        /// grows the reply message accordingly.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity[] QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll(userEntity);
        }
        
        /// <summary>
        /// Sends a JSXMEntity as filter criteria and returns matches as an array. The sample is
        /// serialized as sent, so any field the caller leaves set is included in the request.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity[] ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a JSXMEntity. Each call is an independent request, so two inserts of the same
        /// entity are two separate remote operations.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(userEntity, entity);
        }
        
        /// <summary>
        /// Carries the full JSXMEntity to the service. Which stored row it targets is decided from
        /// that entity's contents on the service side.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a JSXM record identified by a GUID string. Compare it with
        /// DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH below, which takes the same argument shape.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// A second delete for the JSXM family, bound to its own service operation. It takes a GUID
        /// string just as DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM does, but the service alone decides
        /// which records each one removes, so the two are not interchangeable.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The MSXMMX1 operations exchange SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity. This lookup takes a
        /// GUID string and returns at most that one entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns every MSXMMX1 record for the user context as an array from a single call.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[] QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All(userEntity);
        }
        
        /// <summary>
        /// The MSXMMX1Entity sample carries the filter values, and the matching rows come back as
        /// the same type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[] ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts an MSXMMX1Entity. The int result is passed through from the service untouched.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the whole MSXMMX1Entity. The service identifies the row to change from the entity
        /// itself.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(userEntity, entity);
        }
        
        /// <summary>
        /// Updates an SB_SDSNBA_CZ_ZCSG_SREntity. Like the other updates, it sends the full entity
        /// with no separate key argument.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_SR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCSG_SR(userEntity, entity);
        }
        
        /// <summary>
        /// Removes a ZCSG_SR record by GUID string, passed to the service without any check.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_SR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCSG_SR(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The ZCSG_XM family exchanges SB_SDSNBA_CZ_ZCSG_XMEntity. The GUID lookup yields a single
        /// entity, as decided by the service.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity QuerySB_SDSNBA_CZ_ZCSG_XMByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_XMByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Fetches all ZCSG_XM records in one array. No paging is available on this call.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity[] QuerySB_SDSNBA_CZ_ZCSG_XMAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_XMAll(userEntity);
        }
        
        /// <summary>
        /// Filters ZCSG_XM records by the fields set on the sample entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity[] ScreenSB_SDSNBA_CZ_ZCSG_XM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCSG_XM(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a ZCSG_XMEntity built by the caller, which must fill in any identifying values
        /// itself.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_XM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCSG_XM(userEntity, entity);
        }
        
        /// <summary>
        /// Forwards a full ZCSG_XMEntity update and returns the service's int unchanged.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_XM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCSG_XM(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a ZCSG_XM record by GUID string.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_XM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCSG_XM(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// ZCSG_ZR operations use SB_SDSNBA_CZ_ZCSG_ZREntity. A lookup by GUID string returns one
        /// entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns all ZCSG_ZR records for the user context in a single reply.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity[] QuerySB_SDSNBA_CZ_ZCSG_ZRAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_ZRAll(userEntity);
        }
        
        /// <summary>
        /// Sends a ZCSG_ZREntity sample as criteria and returns the matching ZCSG_ZR rows.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity[] ScreenSB_SDSNBA_CZ_ZCSG_ZR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCSG_ZR(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a ZCSG_ZREntity through the channel. A remote failure is thrown, not reported
        /// through the int.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_ZR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCSG_ZR(userEntity, entity);
        }
        
        /// <summary>
        /// Updates from the full ZCSG_ZREntity, with row identity taken from the entity.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_ZR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCSG_ZR(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a ZCSG_ZR record identified by a GUID string.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_ZR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCSG_ZR(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The ZWCZ_BT family uses SB_SDSNBA_CZ_ZWCZ_BTEntity. This call fetches one record by GUID
        /// string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Fetches every ZWCZ_BT record at once.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity[] QuerySB_SDSNBA_CZ_ZWCZ_BTAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZWCZ_BTAll(userEntity);
        }
        
        /// <summary>
        /// Filters ZWCZ_BT records by the values set on the sample entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity[] ScreenSB_SDSNBA_CZ_ZWCZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZWCZ_BT(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a ZWCZ_BTEntity. Keys come only from what the caller put in it.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZWCZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZWCZ_BT(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the full ZWCZ_BTEntity for update.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZWCZ_BT(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a ZWCZ_BT record by GUID string.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZWCZ_BT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// ZWCZ_MX operations exchange SB_SDSNBA_CZ_ZWCZ_MXEntity. This call fetches one record by
        /// GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns all ZWCZ_MX records as one array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity[] QuerySB_SDSNBA_CZ_ZWCZ_MXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZWCZ_MXAll(userEntity);
        }
        
        /// <summary>
        /// Uses the ZWCZ_MXEntity as filter criteria and returns matches as the same type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity[] ScreenSB_SDSNBA_CZ_ZWCZ_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZWCZ_MX(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a ZWCZ_MXEntity and returns the int from the service as is.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZWCZ_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZWCZ_MX(userEntity, entity);
        }
        
        /// <summary>
        /// Updates from a full ZWCZ_MXEntity, with no separate key.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZWCZ_MX(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a ZWCZ_MX record by GUID string.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZWCZ_MX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// ZWCZ_WQ operations use SB_SDSNBA_CZ_ZWCZ_WQEntity. This call fetches a single record by
        /// GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns every ZWCZ_WQ record for the user context.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity[] QuerySB_SDSNBA_CZ_ZWCZ_WQAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZWCZ_WQAll(userEntity);
        }
        
        /// <summary>
        /// Filters ZWCZ_WQ records using the sample entity's fields.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity[] ScreenSB_SDSNBA_CZ_ZWCZ_WQ(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZWCZ_WQ(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a ZWCZ_WQEntity through the channel.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZWCZ_WQ(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZWCZ_WQ(userEntity, entity);
        }
        
        /// <summary>
        /// Forwards a full ZWCZ_WQEntity update.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_WQ(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZWCZ_WQ(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a ZWCZ_WQ record by GUID string.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_WQ(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZWCZ_WQ(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Returns one SB_ZZSYJNSSBBBTEntity for the given GUID string. Like every call here, it
        /// goes straight to the channel with no local caching, so repeated calls reach the service
        /// each time.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_ZZSYJNSSBBBTEntity QuerySB_ZZSYJNSSBBBTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_ZZSYJNSSBBBTByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// The YGZSFFXCSMXB operations exchange SB_YBNSR_ZZS_YGZSFFXCSMXBEntity, not a type named after the
        /// table. Code that works on this schedule must use that type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            // Performs a single lookup by GUID string and returns the entity the service sends
            // back, with no null check on the result.
            return base.Channel.QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            // Fetches every YGZSFFXCSMXB record in one reply, with no paging.
            return base.Channel.QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll(userEntity);
        }
        
        /// <summary>
        /// The SB_YBNSR_ZZS_YGZSFFXCSMXBEntity is sent as filter criteria. The service chooses which fields
        /// it matches on.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity) {
            // Inserts an SB_YBNSR_ZZS_YGZSFFXCSMXBEntity and passes the service's int back
            // unchanged.
            return base.Channel.InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity) {
            // Sends the full YGZSFFXCSMXB entity. The row is identified from the entity's
            // contents.
            return base.Channel.UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            // Deletes a YGZSFFXCSMXB record by GUID string.
            return base.Channel.DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The US_PZGNGL family uses US_PZGNGLEntity, with the same six-operation pattern as the
        /// SB_ types. This call fetches one record by GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.US_PZGNGLEntity QueryUS_PZGNGLByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_PZGNGLByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns every US_PZGNGL record for the user context.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.US_PZGNGLEntity[] QueryUS_PZGNGLAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QueryUS_PZGNGLAll(userEntity);
        }
        
        /// <summary>
        /// Filters US_PZGNGL records by the sample entity's fields.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.US_PZGNGLEntity[] ScreenUS_PZGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.US_PZGNGLEntity entity) {
            return base.Channel.ScreenUS_PZGNGL(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a US_PZGNGLEntity built by the caller.
        /// </summary>
        public int InsertUS_PZGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.US_PZGNGLEntity entity) {
            return base.Channel.InsertUS_PZGNGL(userEntity, entity);
        }
        
        /// <summary>
        /// Updates from a full US_PZGNGLEntity.
        /// </summary>
        public int UpdateUS_PZGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.US_PZGNGLEntity entity) {
            return base.Channel.UpdateUS_PZGNGL(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a US_PZGNGL record by GUID string.
        /// </summary>
        public int DeleteUS_PZGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_PZGNGL(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The YZQY_XXCDD_MX1 family uses SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity. This call fetches one
        /// record by GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns all YZQY_XXCDD_MX1 records in one array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity[] QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All(userEntity);
        }
        
        /// <summary>
        /// Filters YZQY_XXCDD_MX1 records by a sample entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a YZQY_XXCDD_MX1Entity.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the full YZQY_XXCDD_MX1Entity for update.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a YZQY_XXCDD_MX1 record by GUID string.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// YZQY_XXCDD_MX2 has its own entity type, separate from MX1. The two are not
        /// interchangeable when a type is passed to these calls.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns every YZQY_XXCDD_MX2 record.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity[] QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All(userEntity);
        }
        
        /// <summary>
        /// Filters YZQY_XXCDD_MX2 records by the sample entity's fields.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts a YZQY_XXCDD_MX2Entity.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Updates from a full YZQY_XXCDD_MX2Entity.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a YZQY_XXCDD_MX2 record by GUID string.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// HZTYCDD_MX1 operations use SB_YBNSR_ZZS_HZTYCDD_MX1Entity. This call fetches one record
        /// by GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX1Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns all HZTYCDD_MX1 records.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX1Entity[] QuerySB_YBNSR_ZZS_HZTYCDD_MX1All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_HZTYCDD_MX1All(userEntity);
        }
        
        /// <summary>
        /// Filters HZTYCDD_MX1 records by the sample entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts an HZTYCDD_MX1Entity.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HZTYCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_HZTYCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the full HZTYCDD_MX1Entity for update.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes an HZTYCDD_MX1 record by GUID string.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// HZTYCDD_MX2 has its own entity type, separate from MX1. This call fetches one record by
        /// GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX2Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns all HZTYCDD_MX2 records.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX2Entity[] QuerySB_YBNSR_ZZS_HZTYCDD_MX2All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_HZTYCDD_MX2All(userEntity);
        }
        
        /// <summary>
        /// Filters HZTYCDD_MX2 records by the sample entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts an HZTYCDD_MX2Entity.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HZTYCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_HZTYCDD_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Updates from a full HZTYCDD_MX2Entity.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes an HZTYCDD_MX2 record by GUID string.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// HKQY_XXCDD_MX1 operations use SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity. This call fetches one
        /// record by GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns all HKQY_XXCDD_MX1 records in one reply.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity[] QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All(userEntity);
        }
        
        /// <summary>
        /// Filters HKQY_XXCDD_MX1 records by the sample entity's fields.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts an HKQY_XXCDD_MX1Entity.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the full HKQY_XXCDD_MX1Entity for update.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes an HKQY_XXCDD_MX1 record by GUID string.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Fetches one SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity by GUID string, a type distinct from the
        /// MX1 entity above. The result comes back unchecked, as with every lookup here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(userEntity, queryGUID);
        }
    }
}
