/*
 * Forwards create, read, update, delete and array-returning calls for a family of record types to
 * a remote service, adding no logic of its own. Every method hands its arguments unchanged to the
 * same-named IMibetoService operation on base.Channel, the proxy that WCF's ClientBase builds. It
 * then returns that operation's result unchanged, so data flows from the caller through the
 * channel to the service and back. The channel is the only state the methods share: WCF opens it
 * on the first call, and once the client is closed, aborted or faulted, every method here throws
 * instead of reaching the service.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<IMibetoService>, IMibetoService {
        
        /// <summary>
        /// Insert, Update and Delete for the 105100 type each return the service's int untouched.
        /// Whatever that number means is set by the service, and this method adds no check that it
        /// is positive or nonzero.
        /// </summary>
        public int InsertSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity) {
            // The call is synchronous: it blocks this thread until the reply arrives or the
            // binding's send timeout elapses, which reaches the caller as a TimeoutException.
            // Calling it from a UI thread freezes that thread for the whole round trip.
            return base.Channel.InsertSB_SDSNBA105100(userEntity, entity);
        }
        
        /// <summary>
        /// Update sends the whole entity object rather than a GUID and a list of changes. Which of
        /// its fields the service uses to locate and change the record is decided on the server
        /// side.
        /// </summary>
        public int UpdateSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105100(userEntity, entity);
        }
        
        /// <summary>
        /// Delete identifies its record only by the deleteGUID string. Nothing here checks it for
        /// null, emptiness or format, so any such value is sent to the service unchanged and the
        /// service decides the outcome.
        /// </summary>
        public int DeleteSB_SDSNBA105100(UserManagementEntity userEntity, string deleteGUID) {
            // No call in this class catches exceptions, so a FaultException returned by the
            // service or a CommunicationException from the transport propagates straight out of
            // this line to the caller.
            return base.Channel.DeleteSB_SDSNBA105100(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Returns one entity for queryGUID. Nothing here guarantees a non-null result when no
        /// record matches, so callers should check the value before reading its fields.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105110Entity QuerySB_SDSNBA105110ByGUID(UserManagementEntity userEntity, string queryGUID) {
            // Each call is a full round trip and nothing in this class caches results. Asking
            // twice for the same GUID sends two requests and may see different data if the record
            // changed in between.
            return base.Channel.QuerySB_SDSNBA105110ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Takes only the user entity and returns the whole set in one reply, so a large table
        /// produces one large message. A reply above the binding's maximum received message size
        /// fails with a CommunicationException rather than returning a partial array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105110Entity[] QuerySB_SDSNBA105110All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105110All(userEntity);
        }
        
        /// <summary>
        /// Screen differs from QueryAll by also sending a whole entity object. How that object's
        /// fields select records is defined by the service, and the chosen records come back as one
        /// array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105110Entity[] ScreenSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105110(userEntity, entity);
        }
        
        /// <summary>
        /// Insert and Update have identical parameter shapes and differ only in which service
        /// operation receives the entity. Swapping the two channel calls would still compile, so
        /// keep each body matched to its method name.
        /// </summary>
        public int InsertSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity) {
            // Entities cross the channel serialized, so the service works on a copy. Any key or
            // value the service assigns is not written back into the caller's object; only the int
            // comes back.
            return base.Channel.InsertSB_SDSNBA105110(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105110(userEntity, entity);
        }
        
        /// <summary>
        /// Calling Delete twice with the same GUID sends two requests, since nothing here remembers
        /// deleted GUIDs. Whether the second call fails or returns a different int is up to the
        /// service.
        /// </summary>
        public int DeleteSB_SDSNBA105110(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105110(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The return types are written with the full namespace, which is the namespace this class
        /// is declared in. They therefore name exactly the same types as the short names used for
        /// parameters.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105120Entity QuerySB_SDSNBA105120ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105120ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105120Entity[] QuerySB_SDSNBA105120All(UserManagementEntity userEntity) {
            // Entities in the returned array are fresh deserialized objects. Editing them changes
            // nothing on the server until one is passed back through the matching Update method.
            return base.Channel.QuerySB_SDSNBA105120All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105120Entity[] ScreenSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105120(userEntity, entity);
        }
        
        /// <summary>
        /// Inserting the same entity twice sends it twice. Any rejection of duplicates happens in
        /// the service, not in this forwarding method.
        /// </summary>
        public int InsertSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity) {
            return base.Channel.InsertSB_SDSNBA105120(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105120(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105120(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105120(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Each method in this class implements the IMibetoService member with the same name, and
        /// Channel is typed as that same interface. Adding or changing an operation therefore means
        /// changing the interface declaration as well, or this class stops compiling.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA106000Entity QuerySB_SDSNBA106000ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA106000ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA106000Entity[] QuerySB_SDSNBA106000All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA106000All(userEntity);
        }
        
        /// <summary>
        /// A null entity is not replaced with a default instance here. It is sent as null and the
        /// service chooses how to respond.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA106000Entity[] ScreenSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity) {
            return base.Channel.ScreenSB_SDSNBA106000(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity) {
            return base.Channel.InsertSB_SDSNBA106000(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity) {
            return base.Channel.UpdateSB_SDSNBA106000(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA106000(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA106000(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Parameter names in this class do not shape the messages, because the wire format follows
        /// the IMibetoService declaration. Renaming userEntity or queryGUID here changes nothing on
        /// the server side.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA107010Entity QuerySB_SDSNBA107010ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107010ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA107010Entity[] QuerySB_SDSNBA107010All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107010All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA107010Entity[] ScreenSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107010(userEntity, entity);
        }
        
        /// <summary>
        /// Nothing here groups Insert, Update and Delete calls into one unit. A caller issuing
        /// several in a row can see some succeed and a later one fail, and this class rolls nothing
        /// back.
        /// </summary>
        public int InsertSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity) {
            return base.Channel.InsertSB_SDSNBA107010(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107010(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA107010(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107010(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Once a call on this client faults the channel, every later call through the same
        /// instance, in this group or any other, throws CommunicationObjectFaultedException. That
        /// continues until a new client instance is created.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA107011Entity QuerySB_SDSNBA107011ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107011ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Every call sends the UserManagementEntity again, because this class never stores or
        /// inspects it. The caller must supply it on each call, and a null one is sent as null.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA107011Entity[] QuerySB_SDSNBA107011All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107011All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA107011Entity[] ScreenSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107011(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity) {
            return base.Channel.InsertSB_SDSNBA107011(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107011(userEntity, entity);
        }
        
        /// <summary>
        /// Endpoint address, binding and timeouts for this and every other call come from how this
        /// client was constructed or configured. No method here overrides them per operation.
        /// </summary>
        public int InsertSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity) {
            return base.Channel.InsertSB_SDSNBA100000(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity) {
            return base.Channel.UpdateSB_SDSNBA100000(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA100000(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA100000(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// queryGUID is a plain string, not a System.Guid, so braces, letter case and hyphens reach
        /// the service exactly as the caller wrote them. Any normalizing happens there or nowhere.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA101010Entity QuerySB_SDSNBA101010ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA101010ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Whether the service reports no records as an empty array or as null, this method passes
        /// the value straight through. Callers iterating the result should handle null as well as
        /// length zero.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA101010Entity[] QuerySB_SDSNBA101010All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA101010All(userEntity);
        }
        
        /// <summary>
        /// The entity is sent in full, so fields the caller never set arrive at the service holding
        /// their default values, indistinguishable there from values set on purpose.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA101010Entity[] ScreenSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity) {
            return base.Channel.ScreenSB_SDSNBA101010(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity) {
            return base.Channel.InsertSB_SDSNBA101010(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity) {
            return base.Channel.UpdateSB_SDSNBA101010(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA101010(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA101010(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Calls made after Close or Abort on this client throw instead of reaching the service. A
        /// closed WCF client cannot be reopened, so continuing needs a new client instance.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA101020Entity QuerySB_SDSNBA101020ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA101020ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA101020Entity[] QuerySB_SDSNBA101020All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA101020All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA101020Entity[] ScreenSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity) {
            return base.Channel.ScreenSB_SDSNBA101020(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity) {
            return base.Channel.InsertSB_SDSNBA101020(userEntity, entity);
        }
        
        /// <summary>
        /// Updating a record that another call has deleted still sends the request, because this
        /// class keeps no record state. A not-found outcome arrives only as the service's int or as
        /// a fault.
        /// </summary>
        public int UpdateSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity) {
            return base.Channel.UpdateSB_SDSNBA101020(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA101020(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA101020(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA102010Entity QuerySB_SDSNBA102010ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA102010ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA102010Entity[] QuerySB_SDSNBA102010All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA102010All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA102010Entity[] ScreenSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity) {
            return base.Channel.ScreenSB_SDSNBA102010(userEntity, entity);
        }
        
        /// <summary>
        /// A TimeoutException does not mean the insert failed on the server; the request may have
        /// completed after the client stopped waiting. Retrying blindly can therefore insert the
        /// record twice.
        /// </summary>
        public int InsertSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity) {
            return base.Channel.InsertSB_SDSNBA102010(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity) {
            return base.Channel.UpdateSB_SDSNBA102010(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA102010(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA102010(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// An unhandled server error arrives here as a FaultException that does not carry the
        /// server's exception type, unless the contract declares a fault type. Callers cannot catch
        /// specific server exception classes through this method.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA102020Entity QuerySB_SDSNBA102020ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA102020ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA102020Entity[] QuerySB_SDSNBA102020All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA102020All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA102020Entity[] ScreenSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity) {
            return base.Channel.ScreenSB_SDSNBA102020(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity) {
            return base.Channel.InsertSB_SDSNBA102020(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity) {
            return base.Channel.UpdateSB_SDSNBA102020(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA102020(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA102020(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Disposing this client calls Close, which throws on a faulted channel. After a failed
        /// call here, Abort the client rather than relying on a using block to close it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA103000Entity QuerySB_SDSNBA103000ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA103000ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA103000Entity[] QuerySB_SDSNBA103000All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA103000All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA103000Entity[] ScreenSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity) {
            return base.Channel.ScreenSB_SDSNBA103000(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity) {
            return base.Channel.InsertSB_SDSNBA103000(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity) {
            return base.Channel.UpdateSB_SDSNBA103000(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA103000(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA103000(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Credentials and endpoint settings must be set before the first call in any group. The
        /// first access to Channel opens the client's channel factory with the settings current at
        /// that moment, and later changes do not apply.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA104000Entity QuerySB_SDSNBA104000ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA104000ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The array keeps whatever order the service sent. This method neither sorts nor filters
        /// it, so any ordering a caller depends on must come from the service.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA104000Entity[] QuerySB_SDSNBA104000All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA104000All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA104000Entity[] ScreenSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity) {
            return base.Channel.ScreenSB_SDSNBA104000(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity) {
            return base.Channel.InsertSB_SDSNBA104000(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity) {
            return base.Channel.UpdateSB_SDSNBA104000(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA104000(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA104000(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Nothing here enforces that an entity is inserted before it is updated, screened or
        /// queried. Call order matters only as far as the service itself requires it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105000Entity QuerySB_SDSNBA105000ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105000ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105000Entity[] QuerySB_SDSNBA105000All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105000All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105000Entity[] ScreenSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105000(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity) {
            return base.Channel.InsertSB_SDSNBA105000(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105000(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105000(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105000(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105010Entity QuerySB_SDSNBA105010ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105010ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105010Entity[] QuerySB_SDSNBA105010All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105010All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105010Entity[] ScreenSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105010(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity) {
            return base.Channel.InsertSB_SDSNBA105010(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105010(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105010(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105010(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105020Entity QuerySB_SDSNBA105020ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105020ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105020Entity[] QuerySB_SDSNBA105020All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105020All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105020Entity[] ScreenSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105020(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity) {
            return base.Channel.InsertSB_SDSNBA105020(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105020(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105020(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105020(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105030Entity QuerySB_SDSNBA105030ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105030ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105030Entity[] QuerySB_SDSNBA105030All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105030All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105030Entity[] ScreenSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105030(userEntity, entity);
        }
        
        /// <summary>
        /// A call that returns normally means only that the service replied. Whether the write took
        /// effect is carried by the int and the service's own rules, not checked here.
        /// </summary>
        public int InsertSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity) {
            return base.Channel.InsertSB_SDSNBA105030(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105030(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105030(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105030(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105040Entity QuerySB_SDSNBA105040ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105040ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105040Entity[] QuerySB_SDSNBA105040All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105040All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105040Entity[] ScreenSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105040(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity) {
            return base.Channel.InsertSB_SDSNBA105040(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105040(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105040(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105040(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105050Entity QuerySB_SDSNBA105050ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105050ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105050Entity[] QuerySB_SDSNBA105050All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105050All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105050Entity[] ScreenSB_SDSNBA105050(UserManagementEntity userEntity, SB_SDSNBA105050Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105050(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105050(UserManagementEntity userEntity, SB_SDSNBA105050Entity entity) {
            return base.Channel.InsertSB_SDSNBA105050(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105050(UserManagementEntity userEntity, SB_SDSNBA105050Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105050(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105050(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105050(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The returned entity belongs to the caller and the client keeps no reference to it.
        /// Holding or changing it affects no later call in this class.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105060Entity QuerySB_SDSNBA105060ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105060ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105060Entity[] QuerySB_SDSNBA105060All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105060All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105060Entity[] ScreenSB_SDSNBA105060(UserManagementEntity userEntity, SB_SDSNBA105060Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105060(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105060(UserManagementEntity userEntity, SB_SDSNBA105060Entity entity) {
            return base.Channel.InsertSB_SDSNBA105060(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105060(UserManagementEntity userEntity, SB_SDSNBA105060Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105060(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA105060(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105060(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105070Entity QuerySB_SDSNBA105070ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105070ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105070Entity[] QuerySB_SDSNBA105070All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105070All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA105070Entity[] ScreenSB_SDSNBA105070(UserManagementEntity userEntity, SB_SDSNBA105070Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105070(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105070(UserManagementEntity userEntity, SB_SDSNBA105070Entity entity) {
            return base.Channel.InsertSB_SDSNBA105070(userEntity, entity);
        }
        
        /// <summary>
        /// The GFXX methods use the NDGLYWWL008 entity family and begin with Screen. Each forwards
        /// in the same single-call shape as the numbered SB_SDSNBA groups.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008GFXXEntity[] ScreenSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity) {
            return base.Channel.ScreenSB_NDGLYWWL008GFXX(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity) {
            return base.Channel.InsertSB_NDGLYWWL008GFXX(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity) {
            return base.Channel.UpdateSB_NDGLYWWL008GFXX(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL008GFXX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// MX1 through MX4 each have all six operations: GUID query, full query, screen, insert,
        /// update and delete. Each group uses its own entity class, so a change to one group's
        /// types does not carry over to the others.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX1Entity QuerySB_NDGLYWWL008MX1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL008MX1ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX1Entity[] QuerySB_NDGLYWWL008MX1All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL008MX1All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX1Entity[] ScreenSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL008MX1(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL008MX1(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL008MX1(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL008MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL008MX1(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX2Entity QuerySB_NDGLYWWL008MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL008MX2ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX2Entity[] QuerySB_NDGLYWWL008MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL008MX2All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX2Entity[] ScreenSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL008MX2(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL008MX2(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL008MX2(userEntity, entity);
        }

        public int DeleteSB_NDGLYWWL008MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL008MX2(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX3Entity QuerySB_NDGLYWWL008MX3ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL008MX3ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX3Entity[] QuerySB_NDGLYWWL008MX3All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL008MX3All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX3Entity[] ScreenSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL008MX3(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL008MX3(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL008MX3(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL008MX3(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL008MX3(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// If an MX4 entity holds a value the serializer cannot write, the call fails on the client
        /// side during serialization. The exception comes out of the channel call on the next line
        /// like any other failure.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX4Entity QuerySB_NDGLYWWL008MX4ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_NDGLYWWL008MX4ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX4Entity[] QuerySB_NDGLYWWL008MX4All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_NDGLYWWL008MX4All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_NDGLYWWL008MX4Entity[] ScreenSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity) {
            return base.Channel.ScreenSB_NDGLYWWL008MX4(userEntity, entity);
        }
        
        public int InsertSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity) {
            return base.Channel.InsertSB_NDGLYWWL008MX4(userEntity, entity);
        }
        
        public int UpdateSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity) {
            return base.Channel.UpdateSB_NDGLYWWL008MX4(userEntity, entity);
        }
        
        public int DeleteSB_NDGLYWWL008MX4(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_NDGLYWWL008MX4(userEntity, deleteGUID);
        }
    }
}
