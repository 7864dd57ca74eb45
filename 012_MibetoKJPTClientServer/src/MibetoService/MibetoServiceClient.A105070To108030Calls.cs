/*
 * Lets callers use a WCF service contract as if it were a local object: each method hands its
 * arguments unchanged to the matching operation on the channel that ClientBase<IMibetoService>
 * supplies, and returns that operation's reply as it arrives. Every method takes a
 * UserManagementEntity first and sends it with every request. This part of the class keeps no
 * state of its own; the only state the methods share is the channel owned by the base class. Most
 * entity types get one block of six calls: query by GUID, query all, screen, insert, update and
 * delete. A few types appear with only some of those calls.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<IMibetoService>, IMibetoService {
        
        /// <summary>
        /// A screen call sends an entity of the same type it gets back an array of. How that
        /// entity's fields pick the returned rows is decided by the service, not here. The call
        /// blocks until the reply arrives or the binding's send timeout passes. Any communication,
        /// timeout or fault exception from the channel reaches the caller unchanged, since nothing
        /// in this class catches it.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_XJLLBEntity[] ScreenSB_JRQYCWBB_CWBB2005_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_XJLLBEntity entity) {
            // Reading base.Channel creates the channel on first use. A call on a client that was
            // not opened explicitly opens it implicitly, so the first call through this client can
            // be slower and can be where a connection failure first shows up.
            return base.Channel.ScreenSB_JRQYCWBB_CWBB2005_XJLLB(userEntity, entity);
        }
        
        /// <summary>
        /// The returned array is the service reply after deserialization. This method neither
        /// copies it nor replaces a null reply with an empty array, so callers should test for null
        /// before iterating.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYBEntity[] ScreenSB_JRQYCWBB_CWBB2005_SYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_CWBB2005_SYB(userEntity, entity);
        }
        
        /// <summary>
        /// queryGUID is sent as given. This method does not check it for null, empty text or GUID
        /// format, so any such check belongs to the service.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYZQYBEntity QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Only the user entity goes with this call, so the number of rows returned is not limited
        /// by anything here. The whole result comes back in one reply message, and a large one can
        /// exceed the binding's maximum received message size and throw.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll(userEntity);
        }
        
        /// <summary>
        /// The int returned by a delete, insert or update comes straight from the service. This
        /// class gives it no meaning and turns no value into an exception, so callers must
        /// interpret it themselves.
        /// </summary>
        public int DeleteSB_SDSNBA107011(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107011(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// This returns whatever entity the reply carries. If the service sends no entity, a null
        /// reference comes back rather than an exception thrown here.
        /// </summary>
        public SB_SDSNBA107012Entity QuerySB_SDSNBA107012ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107012ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107012Entity[] QuerySB_SDSNBA107012All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107012All(userEntity);
        }
        
        /// <summary>
        /// Each call deserializes a fresh array and fresh entity objects. Callers can change them
        /// freely without affecting later calls or the service's data until they pass them to
        /// Insert or Update.
        /// </summary>
        public SB_SDSNBA107012Entity[] ScreenSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107012(userEntity, entity);
        }
        
        /// <summary>
        /// The entity is serialized into the request message. Any change the service makes while
        /// handling it is not written back into this object; only the int comes back to the caller.
        /// </summary>
        public int InsertSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity) {
            return base.Channel.InsertSB_SDSNBA107012(userEntity, entity);
        }
        
        /// <summary>
        /// No version or concurrency check happens in this method. If two clients update the same
        /// record, each sends its own full entity, and the service alone decides which values
        /// remain.
        /// </summary>
        public int UpdateSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107012(userEntity, entity);
        }

        /// <summary>
        /// deleteGUID is passed untouched. Deleting the same GUID twice makes two separate service
        /// calls, and what the second one returns depends only on the service.
        /// </summary>
        public int DeleteSB_SDSNBA107012(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107012(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Each of these methods also implements a member of IMibetoService. Changing a name or
        /// signature here without the same change in the interface stops the class compiling. The
        /// wire operation called is defined by the interface contract, not by this method's name.
        /// </summary>
        public SB_SDSNBA107013Entity QuerySB_SDSNBA107013ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107013ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// All methods in the class share one channel. If a communication error faults it during
        /// any call, later calls on the same client instance throw until a new client is created.
        /// </summary>
        public SB_SDSNBA107013Entity[] QuerySB_SDSNBA107013All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107013All(userEntity);
        }
        
        /// <summary>
        /// A SOAP fault from the service appears here as a FaultException, which derives from
        /// CommunicationException. A caller that handles both must catch FaultException first, or
        /// the more general handler takes it.
        /// </summary>
        public SB_SDSNBA107013Entity[] ScreenSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107013(userEntity, entity);
        }
        
        /// <summary>
        /// Nothing in this class caches or validates userEntity. Each call carries whatever user
        /// object the caller passes at that moment, serialized into every request, so a large user
        /// object makes every call's message larger.
        /// </summary>
        public int InsertSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity) {
            return base.Channel.InsertSB_SDSNBA107013(userEntity, entity);
        }
        
        /// <summary>
        /// No asynchronous variant is offered here. Calling this, or any method in the class, from
        /// a UI thread blocks that thread for the full round trip.
        /// </summary>
        public int UpdateSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107013(userEntity, entity);
        }

        /// <summary>
        /// A null deleteGUID is not rejected here; it is sent to the service like any other value.
        /// </summary>
        public int DeleteSB_SDSNBA107013(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107013(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The six calls for this type follow the same pattern as every full block in the class.
        /// ByGUID returns one entity; All and Screen return arrays; Insert, Update and Delete
        /// return an int. A new type can be added by copying one block and renaming its types and
        /// operations, provided the interface gains matching operations.
        /// </summary>
        public SB_SDSNBA107014Entity QuerySB_SDSNBA107014ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107014ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107014Entity[] QuerySB_SDSNBA107014All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107014All(userEntity);
        }
        
        /// <summary>
        /// A null entity is not rejected here. It is serialized and sent, and the service decides
        /// whether that means no filter or an error.
        /// </summary>
        public SB_SDSNBA107014Entity[] ScreenSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107014(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity) {
            return base.Channel.InsertSB_SDSNBA107014(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107014(userEntity, entity);
        }

        /// <summary>
        /// When a client is no longer needed, it should be closed. On a faulted channel, Close
        /// itself throws, so the usual ClientBase pattern calls Abort in that case instead.
        /// </summary>
        public int DeleteSB_SDSNBA107014(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107014(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Like every ByGUID method here, this makes one network round trip per call. Looking up
        /// many records one GUID at a time costs one request each, whereas All or Screen fetch a
        /// set in one reply.
        /// </summary>
        public SB_SDSNBA107020Entity QuerySB_SDSNBA107020ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107020ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107020Entity[] QuerySB_SDSNBA107020All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107020All(userEntity);
        }
        
        /// <summary>
        /// The screen entity is serialized like any other argument. Fields left at their defaults
        /// are still sent, and how the service reads them is not decided in this class.
        /// </summary>
        public SB_SDSNBA107020Entity[] ScreenSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107020(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity) {
            return base.Channel.InsertSB_SDSNBA107020(userEntity, entity);
        }
        
        /// <summary>
        /// Update sends the whole entity, not only changed fields, so every field the caller leaves
        /// unset reaches the service with its current value.
        /// </summary>
        public int UpdateSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107020(userEntity, entity);
        }

        public int DeleteSB_SDSNBA107020(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107020(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Nothing here links this type to any other. Querying it makes exactly one call on the
        /// channel and no follow-up requests for related types.
        /// </summary>
        public SB_SDSNBA107030Entity QuerySB_SDSNBA107030ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107030ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107030Entity[] QuerySB_SDSNBA107030All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107030All(userEntity);
        }
        
        /// <summary>
        /// Screen results for this type arrive as a single array in one message, subject to the
        /// same binding size limit as the All call.
        /// </summary>
        public SB_SDSNBA107030Entity[] ScreenSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107030(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity) {
            return base.Channel.InsertSB_SDSNBA107030(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107030(userEntity, entity);
        }

        /// <summary>
        /// This method makes one channel call for one GUID. Nothing here removes rows of any other
        /// type, so any clean-up of related data is left to the caller or the service.
        /// </summary>
        public int DeleteSB_SDSNBA107030(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107030(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// A timeout here throws TimeoutException, not a CommunicationException. Callers wanting to
        /// handle both transport problems need separate catch clauses.
        /// </summary>
        public SB_SDSNBA107040Entity QuerySB_SDSNBA107040ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107040ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107040Entity[] QuerySB_SDSNBA107040All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107040All(userEntity);
        }
        
        /// <summary>
        /// The screen call passes its entity untouched. Callers reusing one filter object for
        /// several calls get independent requests, since nothing here keeps the previous filter or
        /// its results.
        /// </summary>
        public SB_SDSNBA107040Entity[] ScreenSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107040(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity) {
            return base.Channel.InsertSB_SDSNBA107040(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107040(userEntity, entity);
        }

        public int DeleteSB_SDSNBA107040(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107040(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The BT and MX types for the same number each have their own full set of calls. Reading a
        /// BT entity here fetches no MX rows with it.
        /// </summary>
        public SB_SDSNBA107041BTEntity QuerySB_SDSNBA107041BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107041BTByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107041BTEntity[] QuerySB_SDSNBA107041BTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107041BTAll(userEntity);
        }
        
        /// <summary>
        /// The returned array holds BT entities only; MX rows for the same number need a separate
        /// call.
        /// </summary>
        public SB_SDSNBA107041BTEntity[] ScreenSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA107041BT(userEntity, entity);
        }
        
        /// <summary>
        /// Inserting a BT entity sends only that entity. This class writes no MX rows with it, so
        /// keeping the two consistent is up to the caller or the service.
        /// </summary>
        public int InsertSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA107041BT(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA107041BT(userEntity, entity);
        }

        public int DeleteSB_SDSNBA107041BT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107041BT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The MX types are queried separately from their BT counterparts. This call returns a
        /// single MX entity, with no BT entity attached by this code.
        /// </summary>
        public SB_SDSNBA107041MXEntity QuerySB_SDSNBA107041MXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107041MXByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107041MXEntity[] QuerySB_SDSNBA107041MXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107041MXAll(userEntity);
        }
        
        /// <summary>
        /// Screening MX rows is independent of any BT screen call. The two requests share nothing
        /// but the client's channel.
        /// </summary>
        public SB_SDSNBA107041MXEntity[] ScreenSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA107041MX(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity) {
            return base.Channel.InsertSB_SDSNBA107041MX(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA107041MX(userEntity, entity);
        }

        /// <summary>
        /// Deleting an MX row here sends one GUID. Nothing in this class deletes a matching BT
        /// entity.
        /// </summary>
        public int DeleteSB_SDSNBA107041MX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107041MX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// This block mirrors the block for 107041BT, with its own entity type and its own service
        /// operations. A change to one block is not applied to the other automatically.
        /// </summary>
        public SB_SDSNBA107042BTEntity QuerySB_SDSNBA107042BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107042BTByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107042BTEntity[] QuerySB_SDSNBA107042BTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107042BTAll(userEntity);
        }
        
        /// <summary>
        /// Each screen call is synchronous, so screening BT and MX types one after another takes
        /// the sum of both round trips.
        /// </summary>
        public SB_SDSNBA107042BTEntity[] ScreenSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA107042BT(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA107042BT(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA107042BT(userEntity, entity);
        }

        public int DeleteSB_SDSNBA107042BT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107042BT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// This returns one MX entity per GUID. Loading several related rows by GUID makes one
        /// request per row.
        /// </summary>
        public SB_SDSNBA107042MXEntity QuerySB_SDSNBA107042MXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107042MXByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107042MXEntity[] QuerySB_SDSNBA107042MXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107042MXAll(userEntity);
        }
        
        /// <summary>
        /// The array is whatever the service reply holds for this MX type. Its order is the order
        /// in the message, with no sorting here.
        /// </summary>
        public SB_SDSNBA107042MXEntity[] ScreenSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA107042MX(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity) {
            return base.Channel.InsertSB_SDSNBA107042MX(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA107042MX(userEntity, entity);
        }

        public int DeleteSB_SDSNBA107042MX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107042MX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The query comes back as deserialized objects. The caller holds no live link to the
        /// stored record, so later changes on the server are not reflected until it queries again.
        /// </summary>
        public SB_SDSNBA107050Entity QuerySB_SDSNBA107050ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA107050ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA107050Entity[] QuerySB_SDSNBA107050All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA107050All(userEntity);
        }
        
        /// <summary>
        /// The same timeout, fault and channel rules as every other call in the class apply here,
        /// since this method adds no handling of its own.
        /// </summary>
        public SB_SDSNBA107050Entity[] ScreenSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity) {
            return base.Channel.ScreenSB_SDSNBA107050(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity) {
            return base.Channel.InsertSB_SDSNBA107050(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity) {
            return base.Channel.UpdateSB_SDSNBA107050(userEntity, entity);
        }

        public int DeleteSB_SDSNBA107050(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA107050(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Results are passed through without change. Any formatting, rounding or conversion of
        /// field values happens outside this class.
        /// </summary>
        public SB_SDSNBA108000Entity QuerySB_SDSNBA108000ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA108000ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA108000Entity[] QuerySB_SDSNBA108000All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA108000All(userEntity);
        }
        
        /// <summary>
        /// A caller that needs both a list and full detail can screen first and then call ByGUID
        /// for chosen rows. Each such call is a separate request.
        /// </summary>
        public SB_SDSNBA108000Entity[] ScreenSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity) {
            return base.Channel.ScreenSB_SDSNBA108000(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity) {
            return base.Channel.InsertSB_SDSNBA108000(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity) {
            return base.Channel.UpdateSB_SDSNBA108000(userEntity, entity);
        }

        /// <summary>
        /// Failing deletes show up only as an exception from the channel or as the returned int.
        /// This method records nothing and retries nothing.
        /// </summary>
        public int DeleteSB_SDSNBA108000(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA108000(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// ByGUID for this type behaves like the others: one request, one entity or whatever the
        /// reply holds, and no local cache, so repeated calls for the same GUID each reach the
        /// service.
        /// </summary>
        public SB_SDSNBA108020Entity QuerySB_SDSNBA108020ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA108020ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA108020Entity[] QuerySB_SDSNBA108020All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA108020All(userEntity);
        }
        
        /// <summary>
        /// Screen calls send the whole entity every time, so a filter entity with many populated
        /// fields makes a proportionally larger request.
        /// </summary>
        public SB_SDSNBA108020Entity[] ScreenSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity) {
            return base.Channel.ScreenSB_SDSNBA108020(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity) {
            return base.Channel.InsertSB_SDSNBA108020(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity) {
            return base.Channel.UpdateSB_SDSNBA108020(userEntity, entity);
        }

        public int DeleteSB_SDSNBA108020(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA108020(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// As elsewhere, an exception from the channel during this call can leave the client
        /// faulted. Any method called on it afterwards then fails, not just this one.
        /// </summary>
        public SB_SDSNBA108030Entity QuerySB_SDSNBA108030ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA108030ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA108030Entity[] QuerySB_SDSNBA108030All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA108030All(userEntity);
        }
        
        /// <summary>
        /// The array is built fresh on each call from the reply message, so two calls with the same
        /// filter return separate array instances.
        /// </summary>
        public SB_SDSNBA108030Entity[] ScreenSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity) {
            return base.Channel.ScreenSB_SDSNBA108030(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity) {
            return base.Channel.InsertSB_SDSNBA108030(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity) {
            return base.Channel.UpdateSB_SDSNBA108030(userEntity, entity);
        }

        public int DeleteSB_SDSNBA108030(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA108030(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Only update and delete calls for this type appear in this block. Each sends its
        /// arguments to the channel as given.
        /// </summary>
        public int UpdateSB_SDSNBA105070(UserManagementEntity userEntity, SB_SDSNBA105070Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105070(userEntity, entity);
        }
        
        /// <summary>
        /// This sends the GUID to the service's delete operation for this type. The int returned is
        /// passed back without interpretation.
        /// </summary>
        public int DeleteSB_SDSNBA105070(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105070(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// From here the 105-series types follow the same six-call pattern, each with its own
        /// entity type and service operations.
        /// </summary>
        public SB_SDSNBA105080Entity QuerySB_SDSNBA105080ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105080ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105080Entity[] QuerySB_SDSNBA105080All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105080All(userEntity);
        }
        
        /// <summary>
        /// Screening this type makes one synchronous call. The caller waits for the full array
        /// before getting any rows.
        /// </summary>
        public SB_SDSNBA105080Entity[] ScreenSB_SDSNBA105080(UserManagementEntity userEntity, SB_SDSNBA105080Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105080(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105080(UserManagementEntity userEntity, SB_SDSNBA105080Entity entity) {
            return base.Channel.InsertSB_SDSNBA105080(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105080(UserManagementEntity userEntity, SB_SDSNBA105080Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105080(userEntity, entity);
        }

        public int DeleteSB_SDSNBA105080(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105080(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// A null or unknown GUID is not checked here. Whatever the service sends back for it is
        /// returned as is.
        /// </summary>
        public SB_SDSNBA105081Entity QuerySB_SDSNBA105081ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105081ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105081Entity[] QuerySB_SDSNBA105081All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105081All(userEntity);
        }
        
        /// <summary>
        /// Screen results for this type are independent of the 105080 calls above. They share only
        /// the client's channel and nothing of each other's data.
        /// </summary>
        public SB_SDSNBA105081Entity[] ScreenSB_SDSNBA105081(UserManagementEntity userEntity, SB_SDSNBA105081Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105081(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105081(UserManagementEntity userEntity, SB_SDSNBA105081Entity entity) {
            return base.Channel.InsertSB_SDSNBA105081(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105081(UserManagementEntity userEntity, SB_SDSNBA105081Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105081(userEntity, entity);
        }

        public int DeleteSB_SDSNBA105081(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105081(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// This returns the single entity in the reply. Callers needing related MX rows must query
        /// those types separately.
        /// </summary>
        public SB_SDSNBA105090Entity QuerySB_SDSNBA105090ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105090ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105090Entity[] QuerySB_SDSNBA105090All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105090All(userEntity);
        }
        
        /// <summary>
        /// This call follows the same blocking and exception behavior as every screen method in the
        /// class.
        /// </summary>
        public SB_SDSNBA105090Entity[] ScreenSB_SDSNBA105090(UserManagementEntity userEntity, SB_SDSNBA105090Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105090(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105090(UserManagementEntity userEntity, SB_SDSNBA105090Entity entity) {
            return base.Channel.InsertSB_SDSNBA105090(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105090(UserManagementEntity userEntity, SB_SDSNBA105090Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105090(userEntity, entity);
        }

        public int DeleteSB_SDSNBA105090(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105090(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The five MX types numbered 1 to 5 each have their own separate block of methods, with no
        /// shared helper. A change meant for all of them needs five matching edits here and in the
        /// interface.
        /// </summary>
        public SB_SDSNBA105091MX1Entity QuerySB_SDSNBA105091MX1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105091MX1ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105091MX1Entity[] QuerySB_SDSNBA105091MX1All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105091MX1All(userEntity);
        }
        
        /// <summary>
        /// This screens only MX1 rows; rows of the other MX types need their own screen calls.
        /// </summary>
        public SB_SDSNBA105091MX1Entity[] ScreenSB_SDSNBA105091MX1(UserManagementEntity userEntity, SB_SDSNBA105091MX1Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105091MX1(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105091MX1(UserManagementEntity userEntity, SB_SDSNBA105091MX1Entity entity) {
            return base.Channel.InsertSB_SDSNBA105091MX1(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105091MX1(UserManagementEntity userEntity, SB_SDSNBA105091MX1Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105091MX1(userEntity, entity);
        }

        public int DeleteSB_SDSNBA105091MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105091MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// MX2 is independent of MX1: reading one sends no request for the other.
        /// </summary>
        public SB_SDSNBA105091MX2Entity QuerySB_SDSNBA105091MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105091MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105091MX2Entity[] QuerySB_SDSNBA105091MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105091MX2All(userEntity);
        }
        
        public SB_SDSNBA105091MX2Entity[] ScreenSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105091MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Inserting an MX2 entity writes only that entity. Related MX rows of other numbers are
        /// not touched by this call.
        /// </summary>
        public int InsertSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity) {
            return base.Channel.InsertSB_SDSNBA105091MX2(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105091MX2(userEntity, entity);
        }

        public int DeleteSB_SDSNBA105091MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105091MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// MX3 follows the same pattern as MX1 and MX2, with its own entity type and operation.
        /// </summary>
        public SB_SDSNBA105091MX3Entity QuerySB_SDSNBA105091MX3ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105091MX3ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105091MX3Entity[] QuerySB_SDSNBA105091MX3All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105091MX3All(userEntity);
        }
        
        public SB_SDSNBA105091MX3Entity[] ScreenSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105091MX3(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity) {
            return base.Channel.InsertSB_SDSNBA105091MX3(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105091MX3(userEntity, entity);
        }

        public int DeleteSB_SDSNBA105091MX3(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105091MX3(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// MX4 queries go to their own service operation, and the result is returned unchanged.
        /// </summary>
        public SB_SDSNBA105091MX4Entity QuerySB_SDSNBA105091MX4ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105091MX4ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105091MX4Entity[] QuerySB_SDSNBA105091MX4All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105091MX4All(userEntity);
        }
        
        public SB_SDSNBA105091MX4Entity[] ScreenSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105091MX4(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity) {
            return base.Channel.InsertSB_SDSNBA105091MX4(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105091MX4(userEntity, entity);
        }

        public int DeleteSB_SDSNBA105091MX4(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105091MX4(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// MX5 is the last of the five MX blocks. Its six calls behave like those of the other
        /// four.
        /// </summary>
        public SB_SDSNBA105091MX5Entity QuerySB_SDSNBA105091MX5ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105091MX5ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105091MX5Entity[] QuerySB_SDSNBA105091MX5All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105091MX5All(userEntity);
        }
        
        public SB_SDSNBA105091MX5Entity[] ScreenSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105091MX5(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity) {
            return base.Channel.InsertSB_SDSNBA105091MX5(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity) {
            return base.Channel.UpdateSB_SDSNBA105091MX5(userEntity, entity);
        }

        /// <summary>
        /// Deleting an MX5 row sends one GUID and affects no other MX type through this class.
        /// </summary>
        public int DeleteSB_SDSNBA105091MX5(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA105091MX5(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Only query and screen calls for this type appear here. They pass through to the channel
        /// like every other call in the class.
        /// </summary>
        public SB_SDSNBA105100Entity QuerySB_SDSNBA105100ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA105100ByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBA105100Entity[] QuerySB_SDSNBA105100All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA105100All(userEntity);
        }
        
        /// <summary>
        /// This screen call uses the same blocking request and reply as all the others. Exceptions
        /// reach the caller, and the array is returned without null replacement.
        /// </summary>
        public SB_SDSNBA105100Entity[] ScreenSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity) {
            return base.Channel.ScreenSB_SDSNBA105100(userEntity, entity);
        }
    }
}
