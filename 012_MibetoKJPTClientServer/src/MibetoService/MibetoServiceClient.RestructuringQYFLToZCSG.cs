/*
 * Forwards create, read, filter, update and delete requests for a family of entity types to a
 * remote service through a WCF client channel. Every method has the same shape: it takes the
 * caller's UserManagementEntity first, hands it and any other arguments unchanged to the operation
 * of the same name on ClientBase.Channel, and returns the service's reply without inspecting or
 * altering it. No state is kept here beyond what ClientBase holds, so the channel, its binding and
 * its open or faulted condition are shared by all methods of one client instance. Exceptions from
 * the transport or from service faults are not caught and reach the caller directly.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoService.IMibetoService>, Mibeto.KJPT.Client.Server.MibetoService.IMibetoService {

        /// <summary>
        /// Returns the whole array the service sends for this entity type, scoped only by the user
        /// argument; the reply is deserialized into new local objects, so editing them changes
        /// nothing remotely until one is passed back through the update method below.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity[] QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            // Reading base.Channel creates the underlying channel on first access and the client
            // opens on its first call, so the first request made through any method of an instance
            // can be slower or fail with a connection error.
            return base.Channel.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All(userEntity);
        }

        /// <summary>
        /// Sends a whole entity next to the user and gets an array back; which of the entity's
        /// fields the service uses to pick records is decided on the service side, since this
        /// method reads none of them.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(userEntity, entity);
        }

        /// <summary>
        /// Passes the int from the service's insert operation straight back; this method never
        /// turns any returned value into an exception, so callers must check the number themselves.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(userEntity, entity);
        }

        /// <summary>
        /// The entity is serialized by value, so any change the service makes to it while updating
        /// is not copied back into the caller's object; reload it through a query to see the stored
        /// state.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(userEntity, entity);
        }

        /// <summary>
        /// The record to remove is named only by the deleteGUID string; no format or null check
        /// happens here, so whatever string is given travels to the service as is.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            // A transport failure here can leave the client's channel faulted, after which every
            // other method on the same instance also throws until a new client is built.
            return base.Channel.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(userEntity, deleteGUID);
        }

        /// <summary>
        /// Fetches one record by the queryGUID string; the caller receives whatever the service
        /// sends for that key, which can be null if the service returns no object.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_DLQY_CDD_BTEntity QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            // Both arguments are serialized into the request message, so the user object is sent
            // in full on every call rather than being held as a session by this class.
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns an array rather than a list; its length is whatever the service sent, and
        /// callers should not assume it is non-null when the service returns nothing.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_DLQY_CDD_BTEntity[] QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll(userEntity);
        }

        /// <summary>
        /// Same pattern as the other Screen methods: the entity argument is the only input beyond
        /// the user, and the filtering it drives happens entirely remotely.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_DLQY_CDD_BTEntity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(userEntity, entity);
        }

        /// <summary>
        /// Insert for this entity type; the int result is forwarded untouched, so any meaning
        /// attached to zero or negative values lives in the calling code and the service.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_DLQY_CDD_BT(userEntity, entity);
        }

        /// <summary>
        /// Sends a new record of this entity type; identity values such as a GUID are not generated
        /// here, so whatever the entity already carries is what the service receives.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYFL_BT(userEntity, entity);
        }

        /// <summary>
        /// Sends the modified entity for this type; the service, not this method, decides which
        /// stored record it matches, because no key is passed separately from the entity.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYFL_BT(userEntity, entity);
        }

        /// <summary>
        /// Removes one record of this type by GUID string; calling it twice with the same value
        /// sends two independent requests, and this class does nothing to suppress the duplicate.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYFL_BT(userEntity, deleteGUID);
        }

        /// <summary>
        /// Single-record lookup; a null or unknown queryGUID is still sent, and the result for such
        /// input depends entirely on the service's handling.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Every call makes a full round trip, as nothing here caches earlier replies; callers that
        /// read this list often should keep their own copy.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity[] QuerySB_SDSNBA_CZ_QYFL_FLXXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_FLXXAll(userEntity);
        }

        /// <summary>
        /// Filtered read for this entity type; since the argument entity is serialized, only its
        /// data members reach the service, and any local-only state on the object is dropped.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity[] ScreenSB_SDSNBA_CZ_QYFL_FLXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYFL_FLXX(userEntity, entity);
        }

        /// <summary>
        /// Forwards the insert and returns its int; a timeout while waiting surfaces as an
        /// exception from the channel, in which case the caller cannot tell from here whether the
        /// record was stored.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_FLXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYFL_FLXX(userEntity, entity);
        }

        /// <summary>
        /// Update for this entity type, forwarded as is; the call blocks the calling thread until
        /// the reply arrives or the binding's timeout expires.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_FLXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYFL_FLXX(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this entity type; the int reply is returned unchanged, with no check
        /// here that it matches any expected count.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_FLXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYFL_FLXX(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this type; since the reply is a fresh deserialized object, two calls
        /// with the same GUID yield two separate instances even when their data is equal.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns all records of this type visible to the given user, as far as the service
        /// applies the user argument; this method itself applies no limit or paging.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity[] QuerySB_SDSNBA_CZ_QYFL_GDXXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_GDXXAll(userEntity);
        }

        /// <summary>
        /// Entity-based filter for this type; passing an entity with no fields set still sends a
        /// request, and what comes back for it is up to the service.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity[] ScreenSB_SDSNBA_CZ_QYFL_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYFL_GDXX(userEntity, entity);
        }

        /// <summary>
        /// Insert for this entity type; the same client instance may be used for a sequence of
        /// inserts, with each call independent of the last.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYFL_GDXX(userEntity, entity);
        }

        /// <summary>
        /// Forwards the updated entity; when several related records must change together, this
        /// class offers no transaction around the separate calls.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYFL_GDXX(userEntity, entity);
        }

        /// <summary>
        /// Deletes by GUID; a FaultException raised by the service is rethrown to the caller here
        /// unchanged, without translation into a return value.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYFL_GDXX(userEntity, deleteGUID);
        }

        /// <summary>
        /// Fetches one record of this entity type by its GUID string, with the user object sent
        /// alongside as on every call.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Full list for this entity type, returned exactly as deserialized from the reply.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity[] QuerySB_SDSNBA_CZ_QYFL_QYXXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_QYXXAll(userEntity);
        }

        /// <summary>
        /// Filter call for this type; the entity argument is sent, not modified, and the matches
        /// arrive as a new array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity[] ScreenSB_SDSNBA_CZ_QYFL_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYFL_QYXX(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type; the entity must be built completely before the call, since this
        /// method fills in nothing.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYFL_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYFL_QYXX(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; the int reply is the only feedback, as the entity itself is not
        /// returned.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYFL_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYFL_QYXX(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID string for this type; ordering against inserts or updates of related
        /// records is left to the caller.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYFL_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYFL_QYXX(userEntity, deleteGUID);
        }

        /// <summary>
        /// Looks up one record of this entity type by GUID through the shared channel.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity QuerySB_SDSNBA_CZ_QYHB_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_BTByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns every record of this type from the service; a large set is transferred in a
        /// single reply message, so the binding's message size limits apply to it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity[] QuerySB_SDSNBA_CZ_QYHB_BTAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_BTAll(userEntity);
        }

        /// <summary>
        /// Filtered read for this type, sending the entity as the criteria object.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity[] ScreenSB_SDSNBA_CZ_QYHB_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYHB_BT(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type, forwarding the service's int result.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYHB_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYHB_BT(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; the call goes through the same channel as every other method, so a
        /// fault from any earlier call affects it.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYHB_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYHB_BT(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type, forwarded without checks.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYHB_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYHB_BT(userEntity, deleteGUID);
        }

        /// <summary>
        /// Single-record read by GUID for this entity type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Full-array read for this entity type with no local filtering.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity[] QuerySB_SDSNBA_CZ_QYHB_GDXXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_GDXXAll(userEntity);
        }

        /// <summary>
        /// Entity-based screening for this type, with selection done remotely.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity[] ScreenSB_SDSNBA_CZ_QYHB_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYHB_GDXX(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type; returns the int the service produces.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYHB_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYHB_GDXX(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; the entity is serialized by value as with the other updates.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYHB_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYHB_GDXX(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type; the string is sent exactly as given.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYHB_GDXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYHB_GDXX(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this type by GUID; a missing record and a null reply look the same
        /// to the caller.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns all records of this type as a newly deserialized array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity[] QuerySB_SDSNBA_CZ_QYHB_QYXXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_QYXXAll(userEntity);
        }

        /// <summary>
        /// Screening call for this type, passing the entity as criteria.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity[] ScreenSB_SDSNBA_CZ_QYHB_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYHB_QYXX(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type, forwarding the int result unchanged.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYHB_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYHB_QYXX(userEntity, entity);
        }

        /// <summary>
        /// Update for this type through the shared channel.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYHB_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYHB_QYXX(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type; the caller gets the service's int back.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYHB_QYXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYHB_QYXX(userEntity, deleteGUID);
        }

        /// <summary>
        /// Single-record read by GUID for this entity type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Full list for this type; repeated calls each go to the service.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity[] QuerySB_SDSNBA_CZ_QYHB_GQZCAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_QYHB_GQZCAll(userEntity);
        }

        /// <summary>
        /// Filtered read for this type; the entity argument is left untouched locally.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity[] ScreenSB_SDSNBA_CZ_QYHB_GQZC(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYHB_GQZC(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type; the entity's contents are taken as is.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_QYHB_GQZC(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_QYHB_GQZC(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; returns the service's int with no interpretation.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_QYHB_GQZC(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYHB_GQZC(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_QYHB_GQZC(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYHB_GQZC(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this entity type by its GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity QuerySB_SDSNBA_CZ_TZMXBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_TZMXBByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns the full array for this type from a single round trip.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity[] QuerySB_SDSNBA_CZ_TZMXBAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_TZMXBAll(userEntity);
        }

        /// <summary>
        /// Screening for this type using the given entity as criteria.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity[] ScreenSB_SDSNBA_CZ_TZMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_TZMXB(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type, passing the int reply through.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_TZMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_TZMXB(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; changes made remotely to the entity are not reflected back.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_TZMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_TZMXB(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type, forwarded directly.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_TZMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_TZMXB(userEntity, deleteGUID);
        }

        /// <summary>
        /// Single-record read by GUID for this type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// All records of this type, with no paging applied here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity[] QuerySB_SDSNBA_CZ_ZCHZ_BTAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCHZ_BTAll(userEntity);
        }

        /// <summary>
        /// Entity-based screening for this type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity[] ScreenSB_SDSNBA_CZ_ZCHZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCHZ_BT(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type returning the service's int.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCHZ_BT(userEntity, entity);
        }

        /// <summary>
        /// Update for this type through the same channel as the other calls.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCHZ_BT(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCHZ_BT(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this type by GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns the complete array for this type as sent by the service.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity[] QuerySB_SDSNBA_CZ_ZCHZ_GXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCHZ_GXAll(userEntity);
        }

        /// <summary>
        /// Filtered read for this type; criteria come only from the entity argument.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity[] ScreenSB_SDSNBA_CZ_ZCHZ_GX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCHZ_GX(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type, forwarding its result.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_GX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCHZ_GX(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; the result is the service's int.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_GX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCHZ_GX(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_GX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCHZ_GX(userEntity, deleteGUID);
        }

        /// <summary>
        /// Single-record lookup by GUID for this entity type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Full list for this type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity[] QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll(userEntity);
        }

        /// <summary>
        /// Screening for this type; matching logic is remote.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity[] ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCHZ_KJCL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCHZ_KJCL(userEntity, entity);
        }

        /// <summary>
        /// Update for this type, with the entity sent by value.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type; no local confirmation step exists.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this type by GUID.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity QuerySB_SDSNBA_CZ_ZCSG_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_BTByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// All records of this type in one reply.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity[] QuerySB_SDSNBA_CZ_ZCSG_BTAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_BTAll(userEntity);
        }

        /// <summary>
        /// Entity-based filter for this type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity[] ScreenSB_SDSNBA_CZ_ZCSG_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCSG_BT(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type, returning the service's int.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCSG_BT(userEntity, entity);
        }

        /// <summary>
        /// Update for this type.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCSG_BT(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCSG_BT(userEntity, deleteGUID);
        }

        /// <summary>
        /// Single-record read by GUID for this entity type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity QuerySB_SDSNBA_CZ_ZCSG_MXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_MXByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns the full array for this type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity[] QuerySB_SDSNBA_CZ_ZCSG_MXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_MXAll(userEntity);
        }

        /// <summary>
        /// Screening call for this type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity[] ScreenSB_SDSNBA_CZ_ZCSG_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCSG_MX(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type; the int reply is passed back unchanged.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCSG_MX(userEntity, entity);
        }

        /// <summary>
        /// Update for this type through the shared channel.
        /// </summary>
        public int UpdateSB_SDSNBA_CZ_ZCSG_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA_CZ_ZCSG_MX(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type.
        /// </summary>
        public int DeleteSB_SDSNBA_CZ_ZCSG_MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA_CZ_ZCSG_MX(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this type by GUID string.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity QuerySB_SDSNBA_CZ_ZCSG_SRByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_SRByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Full list for this type as deserialized from the reply.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity[] QuerySB_SDSNBA_CZ_ZCSG_SRAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_CZ_ZCSG_SRAll(userEntity);
        }

        /// <summary>
        /// Filtered read for this type, with the entity as criteria.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity[] ScreenSB_SDSNBA_CZ_ZCSG_SR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity entity) {
            return base.Channel.ScreenSB_SDSNBA_CZ_ZCSG_SR(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type, forwarding the service's int.
        /// </summary>
        public int InsertSB_SDSNBA_CZ_ZCSG_SR(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity entity) {
            return base.Channel.InsertSB_SDSNBA_CZ_ZCSG_SR(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this entity type; the string is forwarded without validation.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBFB1MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBFB1MX2(userEntity, deleteGUID);
        }

        /// <summary>
        /// Single-record read by GUID for this entity type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBFB1MX3Entity QuerySB_SMALL_ZZSSBFB1MX3ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBFB1MX3ByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Returns every record of this type in one array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBFB1MX3Entity[] QuerySB_SMALL_ZZSSBFB1MX3All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBFB1MX3All(userEntity);
        }

        /// <summary>
        /// Screening for this type using the entity argument.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBFB1MX3Entity[] ScreenSB_SMALL_ZZSSBFB1MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBFB1MX3Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBFB1MX3(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type; returns the int from the service.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBFB1MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBFB1MX3Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBFB1MX3(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; local object state is not refreshed afterwards.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBFB1MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBFB1MX3Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBFB1MX3(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBFB1MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBFB1MX3(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this entity type by GUID.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBZBEntity QuerySB_SMALL_ZZSSBZBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBZBByGUID(userEntity, queryGUID);
        }

        /// <summary>
        /// Entity-based screening for this type; the returned array is the only read path here
        /// besides the GUID lookup above.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBZBEntity[] ScreenSB_SMALL_ZZSSBZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBZBEntity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBZB(userEntity, entity);
        }

        /// <summary>
        /// Insert for this type, forwarding the result.
        /// </summary>
        public int InsertSB_SMALL_ZZSSBZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBZBEntity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBZB(userEntity, entity);
        }

        /// <summary>
        /// Update for this type; the entity is serialized by value.
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBZBEntity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBZB(userEntity, entity);
        }

        /// <summary>
        /// Delete by GUID for this type; a channel fault raised here is rethrown to the caller
        /// unchanged.
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBZB(userEntity, deleteGUID);
        }

        /// <summary>
        /// Reads one record of this entity type by GUID; like every method above, it blocks until
        /// the service replies or the channel throws.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSJMMXB_JMXMEntity QuerySB_SMALL_ZZSJMMXB_JMXMByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSJMMXB_JMXMByGUID(userEntity, queryGUID);
        }
    }
}
