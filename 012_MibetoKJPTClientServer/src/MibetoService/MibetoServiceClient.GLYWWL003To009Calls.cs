/*
 * Forwards create, read, filter, update and delete requests for a long series of report entity
 * types to a remote service, through the WCF channel inherited from ClientBase<IMibetoService>.
 * Each method hands its arguments, always led by the caller's UserManagementEntity, straight to
 * the same-named IMibetoService operation on base.Channel and returns the reply unchanged. No
 * state, caching or validation lives here. Every call in this file shares that one channel, so a
 * fault raised by any of them leaves the whole client unusable until it is aborted and a new one
 * is made.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<IMibetoService>, IMibetoService {
        
        /// <summary>
        /// Fetches one record by its GUID string. The key goes over as plain text with no format
        /// check on this side, and whatever the service replies for a key that matches nothing is
        /// returned to the caller as is.
        /// </summary>
        public SB_NDGLYWWL009QZEntity QuerySB_NDGLYWWL009QZByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL009QZByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns every record of this type that the service yields for this user. There is no
        /// paging or filter argument, so the whole array travels in one reply message and must fit
        /// within the binding's size limits.
        /// </summary>
        public SB_NDGLYWWL009QZEntity[] QuerySB_NDGLYWWL009QZAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL009QZAll(userEntity);
        }
        
        /// <summary>
        /// The entity argument serves as a filter template. It is serialized in full and sent, and
        /// the service decides which of its fields take part in the match. The array that comes
        /// back is freshly deserialized, not references to any object the caller holds.
        /// </summary>
        public SB_NDGLYWWL009QZEntity[] ScreenSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity) {
            return base.Channel.ScreenSB_NDGLYWWL009QZ(userEntity, entity);
        }
        
        /// <summary>
        /// The int comes from the service and is passed back without interpretation. The entity is
        /// serialized at the moment of the call, so later changes to the caller's object never
        /// reach the service unless they are sent again.
        /// </summary>
        public int InsertSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity) {
            return base.Channel.InsertSB_NDGLYWWL009QZ(userEntity, entity);
        }
        
        /// <summary>
        /// Update sends the whole entity, not just changed fields, so every property goes over with
        /// its current value, including ones the caller never set.
        /// </summary>
        public int UpdateSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity) {
            return base.Channel.UpdateSB_NDGLYWWL009QZ(userEntity, entity);
        }
        
        /// <summary>
        /// Delete names the record by GUID string alone. Apart from the user context, no entity
        /// data is sent.
        /// </summary>
        public int DeleteSB_NDGLYWWL009QZ(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL009QZ(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Each call reads base.Channel afresh. ClientBase opens the proxy on first use if Open was
        /// never called, so the first call made on a new client also bears the cost of setting up
        /// the connection.
        /// </summary>
        public SB_NDGLYWWL009Entity QuerySB_NDGLYWWL009ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL009ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The call is synchronous. The calling thread blocks until the reply arrives or the
        /// binding's send timeout runs out, and in that case a TimeoutException reaches the caller.
        /// </summary>
        public SB_NDGLYWWL009Entity[] QuerySB_NDGLYWWL009All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL009All(userEntity);
        }
        
        /// <summary>
        /// Passing null as the filter sends a null element. The reply then depends wholly on how
        /// the service treats a missing template, since nothing here substitutes a default.
        /// </summary>
        public SB_NDGLYWWL009Entity[] ScreenSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL009(userEntity, entity);
        }
        
        /// <summary>
        /// No exception is caught here. A FaultException raised by the service and a
        /// CommunicationException from the transport both flow straight to the caller.
        /// </summary>
        public int InsertSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL009(userEntity, entity);
        }
        
        /// <summary>
        /// Follows the same whole-entity rule as every other update in this file, so a stale object
        /// overwrites with stale values.
        /// </summary>
        public int UpdateSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL009(userEntity, entity);
        }
        
        /// <summary>
        /// After a transport failure the channel enters the Faulted state. Every later call on this
        /// client then throws, whatever entity group it belongs to, until the caller aborts this
        /// instance and builds a new one.
        /// </summary>
        public int DeleteSB_NDGLYWWL009(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL009(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The user entity is serialized anew on each call. A change made to it between two calls
        /// is therefore seen by the second call and not the first.
        /// </summary>
        public SB_NDGLYWWL009HJEntity QuerySB_NDGLYWWL009HJByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL009HJByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns the full set for this type. An empty result comes back as whatever array the
        /// service sends, and no local substitution of an empty array for null happens.
        /// </summary>
        public SB_NDGLYWWL009HJEntity[] QuerySB_NDGLYWWL009HJAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL009HJAll(userEntity);
        }
        
        /// <summary>
        /// Filtering runs on the service, so the cost of a broad template falls on the server and
        /// the reply size, not on this method.
        /// </summary>
        public SB_NDGLYWWL009HJEntity[] ScreenSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity) {
            return base.Channel.ScreenSB_NDGLYWWL009HJ(userEntity, entity);
        }
        
        /// <summary>
        /// Insert and the query that would show the new record are separate round trips. For
        /// example, InsertSB_NDGLYWWL009HJ followed by QuerySB_NDGLYWWL009HJAll makes two requests,
        /// each carrying the user entity, and nothing links them locally.
        /// </summary>
        public int InsertSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity) {
            return base.Channel.InsertSB_NDGLYWWL009HJ(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity) {
            return base.Channel.UpdateSB_NDGLYWWL009HJ(userEntity, entity);
        }
        
        /// <summary>
        /// The GUID string is not trimmed or checked. A value that differs only in letter case or
        /// surrounding spaces goes over exactly as given.
        /// </summary>
        public int DeleteSB_NDGLYWWL009HJ(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL009HJ(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Starts the header group for this type. Its six calls keep the same argument order as the
        /// other groups: user context first, then key or entity.
        /// </summary>
        public SB_NDGLYWWLBTEntity QuerySB_NDGLYWWLBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWLBTByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWLBTEntity[] QuerySB_NDGLYWWLBTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWLBTAll(userEntity);
        }
        
        /// <summary>
        /// The template entity is the only means of narrowing the result, since there is no
        /// separate criteria object or paging argument.
        /// </summary>
        public SB_NDGLYWWLBTEntity[] ScreenSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity) {
            return base.Channel.ScreenSB_NDGLYWWLBT(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity) {
            return base.Channel.InsertSB_NDGLYWWLBT(userEntity, entity);
        }
        
        /// <summary>
        /// Concurrent updates to the same record from two clients are not coordinated here. Each
        /// request simply carries its own copy of the entity.
        /// </summary>
        public int UpdateSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity) {
            return base.Channel.UpdateSB_NDGLYWWLBT(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWLBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWLBT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Fetches one record by GUID, sending the caller's user entity along as context. The
        /// method adds nothing to the request beyond these two values.
        /// </summary>
        public SB_SDSNBABTEntity QuerySB_SDSNBABTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBABTByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBABTEntity[] QuerySB_SDSNBABTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBABTAll(userEntity);
        }
        
        /// <summary>
        /// The returned array and its elements belong to the caller once deserialized. Changing
        /// them has no effect on the service until one is passed back through an update call.
        /// </summary>
        public SB_SDSNBABTEntity[] ScreenSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity) {
            return base.Channel.ScreenSB_SDSNBABT(userEntity, entity);
        }
        
        /// <summary>
        /// Returns the service's int unchanged. Callers that rely on a particular value must take
        /// its meaning from the service side, since this method does not inspect it.
        /// </summary>
        public int InsertSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity) {
            return base.Channel.InsertSB_SDSNBABT(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity) {
            return base.Channel.UpdateSB_SDSNBABT(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBABT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBABT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Single-record lookup for the detail type in this group. Like every lookup here, the key
        /// is a string rather than a Guid, so no parsing happens before sending.
        /// </summary>
        public SB_SDSNBA105070MXEntity QuerySB_SDSNBA105070MXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105070MXByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Lists every detail record of this type in one reply. With many rows, the binding's
        /// maximum received message size is the limit that fails first, raising a
        /// CommunicationException.
        /// </summary>
        public SB_SDSNBA105070MXEntity[] QuerySB_SDSNBA105070MXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105070MXAll(userEntity);
        }
        
        public SB_SDSNBA105070MXEntity[] ScreenSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA105070MX(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity) {
            return base.Channel.InsertSB_SDSNBA105070MX(userEntity, entity);
        }
        
        /// <summary>
        /// The update carries the full detail entity. A default-valued property is
        /// indistinguishable from one the caller meant to clear.
        /// </summary>
        public int UpdateSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA105070MX(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105070MX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105070MX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup by GUID for this header type. The reply is a new object each time, so two calls
        /// with the same key give two distinct instances.
        /// </summary>
        public SB_SDSNBA000000BTEntity QuerySB_SDSNBA000000BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA000000BTByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA000000BTEntity[] QuerySB_SDSNBA000000BTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA000000BTAll(userEntity);
        }
        
        /// <summary>
        /// Screening sends the template entity whole and lets the service choose which of its
        /// fields take part in the match.
        /// </summary>
        public SB_SDSNBA000000BTEntity[] ScreenSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA000000BT(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA000000BT(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA000000BT(userEntity, entity);
        }
        
        /// <summary>
        /// Removes by GUID string. What comes back for a key that matches nothing is decided by the
        /// service.
        /// </summary>
        public int DeleteSB_SDSNBA000000BT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA000000BT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The detail types numbered 1 and 2 below use separate contract operations and entity
        /// types, so records of one cannot be passed to the other's calls.
        /// </summary>
        public SB_SDSNBA000000MX1Entity QuerySB_SDSNBA000000MX1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA000000MX1ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA000000MX1Entity[] QuerySB_SDSNBA000000MX1All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA000000MX1All(userEntity);
        }
        
        public SB_SDSNBA000000MX1Entity[] ScreenSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity) {
            return base.Channel.ScreenSB_SDSNBA000000MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Inserts one detail record per call. Adding several records means one blocking round trip
        /// for each.
        /// </summary>
        public int InsertSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity) {
            return base.Channel.InsertSB_SDSNBA000000MX1(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity) {
            return base.Channel.UpdateSB_SDSNBA000000MX1(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA000000MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA000000MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the second detail type of this group, following the same string-key
        /// convention as the rest.
        /// </summary>
        public SB_SDSNBA000000MX2Entity QuerySB_SDSNBA000000MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA000000MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA000000MX2Entity[] QuerySB_SDSNBA000000MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA000000MX2All(userEntity);
        }
        
        /// <summary>
        /// The template is serialized at call time, so it may be reused or changed for the next
        /// screening without affecting a request already sent.
        /// </summary>
        public SB_SDSNBA000000MX2Entity[] ScreenSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity) {
            return base.Channel.ScreenSB_SDSNBA000000MX2(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity) {
            return base.Channel.InsertSB_SDSNBA000000MX2(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity) {
            return base.Channel.UpdateSB_SDSNBA000000MX2(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA000000MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA000000MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Read-only lookup by GUID for this type. As with the others, nothing checks the key
        /// before it is sent.
        /// </summary>
        public SB_SDSNBA100000Entity QuerySB_SDSNBA100000ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA100000ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Returns the whole set for this type in one message with no paging, under the same size
        /// limit as the other list calls.
        /// </summary>
        public SB_SDSNBA100000Entity[] QuerySB_SDSNBA100000All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA100000All(userEntity);
        }
        
        /// <summary>
        /// Screening for this type uses the same template approach: the entity is sent as the
        /// filter and the matching array comes back.
        /// </summary>
        public SB_SDSNBA100000Entity[] ScreenSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity) {
            return base.Channel.ScreenSB_SDSNBA100000(userEntity, entity);
        }
        
        /// <summary>
        /// Lists every record of this detail type. Because the call blocks, calling it on a UI
        /// thread freezes that thread for the whole round trip.
        /// </summary>
        public SB_NDGLYWWL003MX6Entity[] QuerySB_NDGLYWWL003MX6All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL003MX6All(userEntity);
        }
        
        /// <summary>
        /// Filters this detail type on the service using the entity as a template, with the same
        /// null handling as the other screen calls.
        /// </summary>
        public SB_NDGLYWWL003MX6Entity[] ScreenSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL003MX6(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL003MX6(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL003MX6(userEntity, entity);
        }
        
        /// <summary>
        /// Delete by GUID, returning the service's int untouched.
        /// </summary>
        public int DeleteSB_NDGLYWWL003MX6(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL003MX6(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The five detail types numbered 1 to 5 that follow each have their own six operations and
        /// entity type. Records are never converted from one type to another.
        /// </summary>
        public SB_NDGLYWWL004MX1Entity QuerySB_NDGLYWWL004MX1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL004MX1ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL004MX1Entity[] QuerySB_NDGLYWWL004MX1All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL004MX1All(userEntity);
        }
        
        /// <summary>
        /// The screening template must be of the same detail type being searched. The contract
        /// signature enforces this at compile time.
        /// </summary>
        public SB_NDGLYWWL004MX1Entity[] ScreenSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL004MX1(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL004MX1(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL004MX1(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL004MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL004MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the second detail type. A FaultException thrown by the service for this call
        /// also reaches the caller unchanged.
        /// </summary>
        public SB_NDGLYWWL004MX2Entity QuerySB_NDGLYWWL004MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL004MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL004MX2Entity[] QuerySB_NDGLYWWL004MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL004MX2All(userEntity);
        }
        
        public SB_NDGLYWWL004MX2Entity[] ScreenSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL004MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Insert sends the caller's current copy of the entity. Any key the record is meant to
        /// carry must already be set on it, since none is generated here.
        /// </summary>
        public int InsertSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL004MX2(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL004MX2(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL004MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL004MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the third detail type, by string key.
        /// </summary>
        public SB_NDGLYWWL004MX3Entity QuerySB_NDGLYWWL004MX3ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL004MX3ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL004MX3Entity[] QuerySB_NDGLYWWL004MX3All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL004MX3All(userEntity);
        }
        
        public SB_NDGLYWWL004MX3Entity[] ScreenSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL004MX3(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL004MX3(userEntity, entity);
        }
        
        /// <summary>
        /// Full-entity update for the third detail type. Like the others, it cannot send a partial
        /// change.
        /// </summary>
        public int UpdateSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL004MX3(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL004MX3(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL004MX3(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the fourth detail type. The channel it uses is the same one shared by every
        /// method in this file.
        /// </summary>
        public SB_NDGLYWWL004MX4Entity QuerySB_NDGLYWWL004MX4ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL004MX4ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL004MX4Entity[] QuerySB_NDGLYWWL004MX4All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL004MX4All(userEntity);
        }
        
        public SB_NDGLYWWL004MX4Entity[] ScreenSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL004MX4(userEntity, entity);
        }
        
        /// <summary>
        /// Insert for the fourth detail type. A timeout here leaves the caller unable to tell from
        /// this method alone whether the service applied the insert.
        /// </summary>
        public int InsertSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL004MX4(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL004MX4(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL004MX4(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL004MX4(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the fifth detail type, with the same pass-through behaviour as the rest.
        /// </summary>
        public SB_NDGLYWWL004MX5Entity QuerySB_NDGLYWWL004MX5ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL004MX5ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL004MX5Entity[] QuerySB_NDGLYWWL004MX5All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL004MX5All(userEntity);
        }
        
        public SB_NDGLYWWL004MX5Entity[] ScreenSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL004MX5(userEntity, entity);
        }
        
        /// <summary>
        /// Insert for the fifth detail type, returning the service's int with no local
        /// interpretation.
        /// </summary>
        public int InsertSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL004MX5(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL004MX5(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL004MX5(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL004MX5(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup by GUID for this record type, sending user context and key only.
        /// </summary>
        public SB_NDGLYWWL005Entity QuerySB_NDGLYWWL005ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL005ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL005Entity[] QuerySB_NDGLYWWL005All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL005All(userEntity);
        }
        
        /// <summary>
        /// Screening for this type returns a new array on each call, even when the same template is
        /// sent twice.
        /// </summary>
        public SB_NDGLYWWL005Entity[] ScreenSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL005(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL005(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL005(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL005(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL005(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup by GUID for this record type. The reply is deserialized into a fresh object.
        /// </summary>
        public SB_NDGLYWWL006Entity QuerySB_NDGLYWWL006ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL006ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL006Entity[] QuerySB_NDGLYWWL006All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL006All(userEntity);
        }
        
        public SB_NDGLYWWL006Entity[] ScreenSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL006(userEntity, entity);
        }
        
        /// <summary>
        /// Insert for this type. A FaultException from the service is not caught here and comes
        /// back to the caller.
        /// </summary>
        public int InsertSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL006(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL006(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL006(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL006(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Header lookup for this group. Its detail types below follow with their own operations,
        /// and nothing here links a header to its details.
        /// </summary>
        public SB_NDGLYWWL007BTEntity QuerySB_NDGLYWWL007BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL007BTByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL007BTEntity[] QuerySB_NDGLYWWL007BTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL007BTAll(userEntity);
        }
        
        public SB_NDGLYWWL007BTEntity[] ScreenSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity) {
            return base.Channel.ScreenSB_NDGLYWWL007BT(userEntity, entity);
        }
        
        /// <summary>
        /// Inserting a header and its detail records takes separate calls, each its own round trip.
        /// The order is up to the caller, since no transaction spans them here.
        /// </summary>
        public int InsertSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity) {
            return base.Channel.InsertSB_NDGLYWWL007BT(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity) {
            return base.Channel.UpdateSB_NDGLYWWL007BT(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL007BT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL007BT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the first detail type of this group, by string key.
        /// </summary>
        public SB_NDGLYWWL007MX1Entity QuerySB_NDGLYWWL007MX1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL007MX1ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL007MX1Entity[] QuerySB_NDGLYWWL007MX1All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL007MX1All(userEntity);
        }
        
        public SB_NDGLYWWL007MX1Entity[] ScreenSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL007MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Insert for the first detail type. As with every write here, the entity is serialized
        /// once, at the moment of the call.
        /// </summary>
        public int InsertSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL007MX1(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL007MX1(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL007MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL007MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the second detail type, with the same argument order as the other lookups.
        /// </summary>
        public SB_NDGLYWWL007MX2Entity QuerySB_NDGLYWWL007MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL007MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL007MX2Entity[] QuerySB_NDGLYWWL007MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL007MX2All(userEntity);
        }
        
        public SB_NDGLYWWL007MX2Entity[] ScreenSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL007MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Insert for the second detail type, returning the service's int unchanged.
        /// </summary>
        public int InsertSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL007MX2(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL007MX2(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL007MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL007MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the third detail type.
        /// </summary>
        public SB_NDGLYWWL007MX3Entity QuerySB_NDGLYWWL007MX3ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL007MX3ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL007MX3Entity[] QuerySB_NDGLYWWL007MX3All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL007MX3All(userEntity);
        }
        
        public SB_NDGLYWWL007MX3Entity[] ScreenSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL007MX3(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL007MX3(userEntity, entity);
        }
        
        /// <summary>
        /// Full-entity update for the third detail type.
        /// </summary>
        public int UpdateSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL007MX3(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL007MX3(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL007MX3(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the fourth detail type. It shares the client's channel, so a fault in any
        /// earlier call makes it throw as well.
        /// </summary>
        public SB_NDGLYWWL007MX4Entity QuerySB_NDGLYWWL007MX4ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL007MX4ByGUID(userEntity, queryGUID);
        }
        
        public SB_NDGLYWWL007MX4Entity[] QuerySB_NDGLYWWL007MX4All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL007MX4All(userEntity);
        }
        
        public SB_NDGLYWWL007MX4Entity[] ScreenSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL007MX4(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL007MX4(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL007MX4(userEntity, entity);
        }
        
        /// <summary>
        /// Delete for the fourth detail type, identified only by GUID string.
        /// </summary>
        public int DeleteSB_NDGLYWWL007MX4(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL007MX4(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Header lookup by GUID for this group, sending user context and key.
        /// </summary>
        public SB_NDGLYWWL008BTEntity QuerySB_NDGLYWWL008BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL008BTByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Lists every header record of this type in one unpaged reply, returned as the service
        /// sent it.
        /// </summary>
        public SB_NDGLYWWL008BTEntity[] QuerySB_NDGLYWWL008BTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL008BTAll(userEntity);
        }
    }
}
