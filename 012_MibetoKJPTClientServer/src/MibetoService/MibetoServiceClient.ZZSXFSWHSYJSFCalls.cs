/*
 * Exposes each IMibetoService operation as a public method on the client, handing the caller's
 * arguments to the matching operation on base.Channel in the same order and returning the reply as
 * the service sent it. Every method takes a UserManagementEntity first, and none of these methods
 * stores it, so it has to be supplied again on every call. The signatures come in a few shapes:
 * Screen methods take an entity and return an array of that same type, QueryXByGUID takes a string
 * and returns one entity, QueryXAll takes nothing more and returns an array, Insert and Update
 * take an entity and return an int, and Delete takes a string and returns an int. All methods of
 * one instance share the one channel that ClientBase holds. These methods read and write no
 * fields, so the client imposes no order on its calls.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoService.IMibetoService>, Mibeto.KJPT.Client.Server.MibetoService.IMibetoService {
        
        /// <summary>
        /// Every member of this client is a one-line pass-through to base.Channel, the proxy that
        /// ClientBase builds for IMibetoService. No argument is checked, copied or defaulted on
        /// this side, so null, empty or duplicate input reaches the service exactly as given. Any
        /// rule on those values is enforced, or not, by the service. The first call through Channel
        /// opens the channel if it is not already open, so the first request can take longer than
        /// later ones. Failures are not caught or translated here; they surface to the caller as
        /// the exceptions WCF raises, such as FaultException, CommunicationException or
        /// TimeoutException. Once the underlying channel has faulted, this client instance cannot
        /// be reused; the caller has to abort it and create a new one. This method searches with
        /// the given entity as the filter and returns the matching entries as an array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSYSFPDKQDEntity[] ScreenSB_YBNSR_ZZSYSFPDKQD(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSYSFPDKQDEntity entity) {
            // The array reference from the channel goes straight back to the caller. Nothing here
            // turns a null reply into an empty array, so code that loops over the result should
            // allow for null.
            return base.Channel.ScreenSB_YBNSR_ZZSYSFPDKQD(userEntity, entity);
        }
        
        /// <summary>
        /// The 02 and 01 variants are separate operations with separate entity types, so passing an
        /// entity of one to the other does not compile.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSYNSEDJQD02Entity[] ScreenSB_YBNSR_ZZSYNSEDJQD02(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSYNSEDJQD02Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSYNSEDJQD02(userEntity, entity);
        }
        
        /// <summary>
        /// Nothing here merges the 01 and 02 results, so a caller that needs both makes two round
        /// trips and joins them itself.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSYNSEDJQD01Entity[] ScreenSB_YBNSR_ZZSYNSEDJQD01(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSYNSEDJQD01Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSYNSEDJQD01(userEntity, entity);
        }
        
        /// <summary>
        /// Each Screen call is its own request to the service. Calling several in a row costs one
        /// round trip each, because these calls are not batched.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBZBEntity[] ScreenSB_YBNSR_ZZSSBZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBZBEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBZB(userEntity, entity);
        }
        
        /// <summary>
        /// The argument and the array elements share one type, so the object the caller fills in to
        /// pick rows has the same shape as the rows it gets back.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBGDZCEntity[] ScreenSB_YBNSR_ZZSSBGDZC(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBGDZCEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBGDZC(userEntity, entity);
        }
        
        /// <summary>
        /// The FB204 to FB201 calls differ only in entity type and operation name. No helper here
        /// chooses among them by type, so the caller picks the method directly.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB204Entity[] ScreenSB_YBNSR_ZZSSBFB204(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB204Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB204(userEntity, entity);
        }
        
        /// <summary>
        /// Whatever the service returns for an entity with no fields set comes back unchanged,
        /// because no default selection is applied on this side.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB203Entity[] ScreenSB_YBNSR_ZZSSBFB203(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB203Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB203(userEntity, entity);
        }
        
        /// <summary>
        /// No cache sits between caller and service. Two identical calls both go over the wire, and
        /// they can return different data if rows change in between.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB202Entity[] ScreenSB_YBNSR_ZZSSBFB202(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB202Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB202(userEntity, entity);
        }
        
        /// <summary>
        /// userEntity is handed to the channel as the same reference the caller passed, and it is
        /// not inspected or filled in here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB201Entity[] ScreenSB_YBNSR_ZZSSBFB201(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB201Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB201(userEntity, entity);
        }
        
        /// <summary>
        /// The operation invoked has the same name as this method, like every method in this class,
        /// so renaming one on the interface means renaming its twin here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB4Entity[] ScreenSB_YBNSR_ZZSSBFB4(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB4Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB4(userEntity, entity);
        }
        
        /// <summary>
        /// The reply is returned as one fully built array. A reply larger than the binding's
        /// MaxReceivedMessageSize fails with an exception instead of arriving in pieces.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB3Entity[] ScreenSB_YBNSR_ZZSSBFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB3Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB3(userEntity, entity);
        }
        
        /// <summary>
        /// This call sits among the ZZSSBFB calls but uses its own entity type, and its results are
        /// kept separate from those neighbouring calls.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_BFCPXSTJBEntity[] ScreenSB_YBNSR_BFCPXSTJB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_BFCPXSTJBEntity entity) {
            return base.Channel.ScreenSB_YBNSR_BFCPXSTJB(userEntity, entity);
        }
        
        /// <summary>
        /// The call blocks until the service replies or the binding's send timeout expires, because
        /// every method here is synchronous.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB1Entity[] ScreenSB_YBNSR_ZZSSBFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSSBFB1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSSBFB1(userEntity, entity);
        }
        
        /// <summary>
        /// The same forwarding pattern applies: the caller's entity is sent, and an array of the
        /// same entity type comes back untouched.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity[] ScreenSB_YBNSR_ZZSHGWSPZDKQD(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSHGWSPZDKQD(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last of the Screen-only calls in this run. The MX1 block that follows adds
        /// lookup, list, insert, update and delete for a single type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSCPYGXCQKMXBEntity[] ScreenSB_YBNSR_ZZSCPYGXCQKMXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSCPYGXCQKMXBEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSCPYGXCQKMXB(userEntity, entity);
        }
        
        /// <summary>
        /// Opens the full set of calls for SB_YBNSR_ZZSJMSSBMXB_MX1Entity, which MX2 and MX3 repeat
        /// with their own types. queryGUID is sent exactly as given, without trimming or format
        /// checks, so an empty or malformed key is left for the service to judge.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The only argument is userEntity, so the caller has no say in how many elements come
        /// back. The whole result arrives as one array held in memory at once.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] QuerySB_YBNSR_ZZSJMSSBMXB_MX1All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZSJMSSBMXB_MX1All(userEntity);
        }
        
        /// <summary>
        /// Screen and QueryAll return the same element type, so code that shows one can show the
        /// other without conversion.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// The int the service produced is returned without being read. This method raises no
        /// exception for any value, so a caller that treats the int as success or failure has to
        /// check it explicitly.
        /// </summary>
        public int InsertSB_YBNSR_ZZSJMSSBMXB_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZSJMSSBMXB_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Update receives a whole entity rather than a key plus changes. The entity must therefore
        /// carry whatever the service uses to find the row, since nothing here adds a key.
        /// </summary>
        public int UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// The delete runs as soon as this method is called, with no confirmation or guard on this
        /// side. Repeating it with the same key goes to the service again.
        /// </summary>
        public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSJMSSBMXB_MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// MX2 mirrors MX1 method for method. Only the entity type and the operation names change,
        /// so a change to one block usually has to be copied to the others.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] QuerySB_YBNSR_ZZSJMSSBMXB_MX2All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZSJMSSBMXB_MX2All(userEntity);
        }
        
        /// <summary>
        /// Screen for MX2 returns MX2 entities only. A caller showing MX1, MX2 and MX3 together
        /// makes three calls and combines the arrays itself.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZSJMSSBMXB_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZSJMSSBMXB_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// As with MX1, the entity passed to Update is sent whole, and the int reply is handed back
        /// for the caller to interpret.
        /// </summary>
        public int UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(userEntity, entity);
        }
        
        /// <summary>
        /// deleteGUID is forwarded as given. A null or empty string reaches the service, and the
        /// service decides whether that deletes anything.
        /// </summary>
        public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSJMSSBMXB_MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// MX3 completes the three matching blocks for ZZSJMSSBMXB and keeps the same six-call
        /// layout.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Like the other QueryAll calls, this takes no filter and returns the whole reply in a
        /// single array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] QuerySB_YBNSR_ZZSJMSSBMXB_MX3All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZSJMSSBMXB_MX3All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(userEntity, entity);
        }
        
        /// <summary>
        /// The returned int is not checked before it goes back to the caller, so a failed insert
        /// that the service reports through the int rather than a fault looks like a normal return
        /// here.
        /// </summary>
        public int InsertSB_YBNSR_ZZSJMSSBMXB_MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZSJMSSBMXB_MX3(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last MX3 call. Next come the ZZSDXQYFZJG_MX1 calls, where the pattern stops
        /// after insert.
        /// </summary>
        public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// For SB_YBNSR_ZZSDXQYFZJG_MX1Entity the interface exposes query, search and insert only. This
        /// client offers no update or delete for that type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX1Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            // queryGUID passes through unchanged. An unknown key yields whatever the service sends
            // back for it, which this method returns without checking.
            return base.Channel.QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] QuerySB_YBNSR_ZZSDXQYFZJG_MX1All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            // The array from QueryAll is handed back as is, and nothing here sorts or deduplicates
            // its elements.
            return base.Channel.QuerySB_YBNSR_ZZSDXQYFZJG_MX1All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity) {
            // Screen takes the same entity type that Insert below accepts, so one object can be
            // used to search and then to add.
            return base.Channel.ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZSDXQYFZJG_MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity) {
            // This insert is the last SB_YBNSR_ZZSDXQYFZJG_MX1Entity call among these members. The
            // SB_SDSNBA109000 block that follows returns to the full six-call layout.
            return base.Channel.InsertSB_YBNSR_ZZSDXQYFZJG_MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Starts the SB_SDSNBA109000 block: lookup by key, list, screen, insert, update and
        /// delete, each forwarded unchanged.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109000Entity QuerySB_SDSNBA109000ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA109000ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The list call's only argument is userEntity, so the service alone decides which rows
        /// this user sees.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109000Entity[] QuerySB_SDSNBA109000All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA109000All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109000Entity[] ScreenSB_SDSNBA109000(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109000Entity entity) {
            return base.Channel.ScreenSB_SDSNBA109000(userEntity, entity);
        }
        
        /// <summary>
        /// Insert and Update accept the same entity type. Whether a given object creates a new row
        /// or changes an existing one depends only on which method the caller invokes.
        /// </summary>
        public int InsertSB_SDSNBA109000(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109000Entity entity) {
            return base.Channel.InsertSB_SDSNBA109000(userEntity, entity);
        }
        
        /// <summary>
        /// The int reply from Update is returned untouched, and no retry is attempted when it
        /// indicates nothing changed.
        /// </summary>
        public int UpdateSB_SDSNBA109000(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109000Entity entity) {
            return base.Channel.UpdateSB_SDSNBA109000(userEntity, entity);
        }
        
        /// <summary>
        /// Delete takes a string key rather than the entity, so a caller that holds only the entity
        /// must pass the key field itself.
        /// </summary>
        public int DeleteSB_SDSNBA109000(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA109000(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The 109010BT and 109010MX blocks have the same six calls but separate entity types. Each
        /// type is read and written only through its own methods.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010BTEntity QuerySB_SDSNBA109010BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA109010BTByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010BTEntity[] QuerySB_SDSNBA109010BTAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA109010BTAll(userEntity);
        }
        
        /// <summary>
        /// The argument and the array elements are both SB_SDSNBA109010BTEntity, so results from
        /// this call can be passed straight back into Update.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010BTEntity[] ScreenSB_SDSNBA109010BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010BTEntity entity) {
            return base.Channel.ScreenSB_SDSNBA109010BT(userEntity, entity);
        }
        
        /// <summary>
        /// The entity goes to the service whole. Fields the caller left unset are sent as they
        /// stand on the object.
        /// </summary>
        public int InsertSB_SDSNBA109010BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010BTEntity entity) {
            return base.Channel.InsertSB_SDSNBA109010BT(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBA109010BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010BTEntity entity) {
            return base.Channel.UpdateSB_SDSNBA109010BT(userEntity, entity);
        }
        
        /// <summary>
        /// This delete affects only the BT type's operation. Removing related 109010MX rows needs
        /// separate calls to DeleteSB_SDSNBA109010MX.
        /// </summary>
        public int DeleteSB_SDSNBA109010BT(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA109010BT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Lookup for the MX type of 109010. It returns a single entity rather than an array, as
        /// every ByGUID call here does.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010MXEntity QuerySB_SDSNBA109010MXByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA109010MXByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010MXEntity[] QuerySB_SDSNBA109010MXAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA109010MXAll(userEntity);
        }
        
        /// <summary>
        /// Each result element is an SB_SDSNBA109010MXEntity, and no elements from the BT block are
        /// mixed in.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010MXEntity[] ScreenSB_SDSNBA109010MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010MXEntity entity) {
            return base.Channel.ScreenSB_SDSNBA109010MX(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA109010MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010MXEntity entity) {
            return base.Channel.InsertSB_SDSNBA109010MX(userEntity, entity);
        }
        
        /// <summary>
        /// Update is sent in one request. Changing several MX rows takes one call per entity, since
        /// no batch form appears here.
        /// </summary>
        public int UpdateSB_SDSNBA109010MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA109010MXEntity entity) {
            return base.Channel.UpdateSB_SDSNBA109010MX(userEntity, entity);
        }
        
        /// <summary>
        /// The key is forwarded without checks, just like every other Delete in this class.
        /// </summary>
        public int DeleteSB_SDSNBA109010MX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA109010MX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Opens the SB_SDSNBA108010 block, which keeps the same six-call layout as the 109000 and
        /// 109010 blocks.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA108010Entity QuerySB_SDSNBA108010ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA108010ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA108010Entity[] QuerySB_SDSNBA108010All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA108010All(userEntity);
        }
        
        /// <summary>
        /// The array comes straight from the channel. An empty reply and a null reply reach the
        /// caller differently, and neither is normalised here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA108010Entity[] ScreenSB_SDSNBA108010(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA108010Entity entity) {
            return base.Channel.ScreenSB_SDSNBA108010(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA108010(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA108010Entity entity) {
            return base.Channel.InsertSB_SDSNBA108010(userEntity, entity);
        }
        
        /// <summary>
        /// This Update returns the service's int as is. The calling code decides what counts as a
        /// change.
        /// </summary>
        public int UpdateSB_SDSNBA108010(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA108010Entity entity) {
            return base.Channel.UpdateSB_SDSNBA108010(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last call of the 108010 block. The XFS calls below are mostly Screen-only.
        /// </summary>
        public int DeleteSB_SDSNBA108010(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBA108010(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// This begins a run of Screen calls for the SB_XFS types. Each has its own entity type, so
        /// they cannot be swapped for one another.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYZBEntity[] ScreenSB_XFS_CPYZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYZBEntity entity) {
            return base.Channel.ScreenSB_XFS_CPYZB(userEntity, entity);
        }
        
        /// <summary>
        /// The FB3, FB2 and FB1 calls share the same signature apart from their types. A caller
        /// needing all three makes three round trips.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYFB3Entity[] ScreenSB_XFS_CPYFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYFB3Entity entity) {
            return base.Channel.ScreenSB_XFS_CPYFB3(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYFB2Entity[] ScreenSB_XFS_CPYFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYFB2Entity entity) {
            return base.Channel.ScreenSB_XFS_CPYFB2(userEntity, entity);
        }
        
        /// <summary>
        /// userEntity is sent on this call too. The channel does not remember a user between calls,
        /// so omitting it is not possible through these signatures.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYFB1Entity[] ScreenSB_XFS_CPYFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYFB1Entity entity) {
            return base.Channel.ScreenSB_XFS_CPYFB1(userEntity, entity);
        }
        
        /// <summary>
        /// The reply for ZSPM is handed back without sorting, filtering or conversion.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYZSPMEntity[] ScreenSB_XFS_CPYZSPM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_CPYZSPMEntity entity) {
            return base.Channel.ScreenSB_XFS_CPYZSPM(userEntity, entity);
        }
        
        /// <summary>
        /// The DCFB1, DCFB2 and DCZB calls follow the same shape. The results of one are not used
        /// as input to another here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_DCFB1Entity[] ScreenSB_XFS_DCFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_DCFB1Entity entity) {
            return base.Channel.ScreenSB_XFS_DCFB1(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_DCFB2Entity[] ScreenSB_XFS_DCFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_DCFB2Entity entity) {
            return base.Channel.ScreenSB_XFS_DCFB2(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last of the DC Screen calls. It returns an array of SB_XFS_DCZBEntity just
        /// as the service sent it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_DCZBEntity[] ScreenSB_XFS_DCZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_DCZBEntity entity) {
            return base.Channel.ScreenSB_XFS_DCZB(userEntity, entity);
        }
        
        /// <summary>
        /// Single-entity lookup by key for SB_XFS_JYFB1Entity. It sits next to a Screen call for
        /// the same type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYFB1Entity QuerySB_XFS_JYFB1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_JYFB1ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Screen and the ByGUID lookup above use the same entity type, so an element from this
        /// array can be looked up again by its key.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYFB1Entity[] ScreenSB_XFS_JYFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYFB1Entity entity) {
            return base.Channel.ScreenSB_XFS_JYFB1(userEntity, entity);
        }
        
        /// <summary>
        /// This is the one method here that takes a bool beside the entity and returns a string.
        /// IsFirstSave is forwarded exactly as passed, and this method does not branch on it, so
        /// whatever difference the flag makes happens in the service. The returned string is handed
        /// back unread.
        /// </summary>
        public string SaveConsumptionTaxCigarette(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SaveConsumptionTaxCigaretteEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveConsumptionTaxCigarette(userEntity, listReport, IsFirstSave);
        }
        
        /// <summary>
        /// This delete returns a bool rather than the int used by the other Delete methods, and its
        /// key parameter is named SBZBZJ. A caller moving code between delete calls has to adjust
        /// both the argument and the way the result is checked.
        /// </summary>
        public bool DeleteConsumptionTaxCigarette(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteConsumptionTaxCigarette(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// Lookup by key for SB_XFS_JYZBMX2Entity. It returns one entity, or whatever the service
        /// sends for an unknown key.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYZBMX2Entity QuerySB_XFS_JYZBMX2ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_JYZBMX2ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Screen for MX2 uses the same entity type as the lookup above, so both calls work with
        /// one class.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYZBMX2Entity[] ScreenSB_XFS_JYZBMX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYZBMX2Entity entity) {
            return base.Channel.ScreenSB_XFS_JYZBMX2(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYZBMX1Entity QuerySB_XFS_JYZBMX1ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_JYZBMX1ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The MX1 pair mirrors the MX2 pair: a lookup by key and a Screen call, with no write
        /// operations next to them.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYZBMX1Entity[] ScreenSB_XFS_JYZBMX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JYZBMX1Entity entity) {
            return base.Channel.ScreenSB_XFS_JYZBMX1(userEntity, entity);
        }
        
        /// <summary>
        /// This starts the QT Screen calls. Each returns an array of its own SB_XFS_QT type
        /// straight from the channel.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB1Entity[] ScreenSB_XFS_QTFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB1Entity entity) {
            return base.Channel.ScreenSB_XFS_QTFB1(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTZBEntity[] ScreenSB_XFS_QTZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTZBEntity entity) {
            return base.Channel.ScreenSB_XFS_QTZB(userEntity, entity);
        }
        
        /// <summary>
        /// FB4, FB3 and FB2 for QT are separate operations. The numbering does not imply any call
        /// order on this side.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB4Entity[] ScreenSB_XFS_QTFB4(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB4Entity entity) {
            return base.Channel.ScreenSB_XFS_QTFB4(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB3Entity[] ScreenSB_XFS_QTFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB3Entity entity) {
            return base.Channel.ScreenSB_XFS_QTFB3(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last QT Screen call. Its reply is returned like the others, without
        /// post-processing.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB2Entity[] ScreenSB_XFS_QTFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_QTFB2Entity entity) {
            return base.Channel.ScreenSB_XFS_QTFB2(userEntity, entity);
        }
        
        /// <summary>
        /// This call and the four below all take and return SB_SBJLBEntity with identical
        /// signatures. Only the method name decides which service operation runs, so the compiler
        /// cannot catch a mix-up between them.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity[] ScreenSB_QuestionSBJLB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity entity) {
            return base.Channel.ScreenSB_QuestionSBJLB(userEntity, entity);
        }
        
        /// <summary>
        /// This is the plain Screen form for SB_SBJLBEntity. The other same-signature calls around
        /// it reach different operations even when given the same entity.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity[] ScreenSB_SBJLB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity entity) {
            return base.Channel.ScreenSB_SBJLB(userEntity, entity);
        }
        
        /// <summary>
        /// This call returns an array of SB_SBJLBEntity like its neighbours, even though its name
        /// points to a single field. Callers read the field they need from the elements.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity[] ScreenSB_SBJLBGetCZWDBH(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity entity) {
            return base.Channel.ScreenSB_SBJLBGetCZWDBH(userEntity, entity);
        }
        
        /// <summary>
        /// This method is named Query but takes a filter entity rather than a key. It returns an
        /// array, like the Screen calls.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity[] QuerySBJLStory(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity entity) {
            return base.Channel.QuerySBJLStory(userEntity, entity);
        }
        
        /// <summary>
        /// Despite the Count in its name, this returns an array of SB_SBJLBEntity rather than a
        /// number. Any count has to be read from the returned elements.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity[] QuerySBJLCount(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity entity) {
            return base.Channel.QuerySBJLCount(userEntity, entity);
        }
        
        /// <summary>
        /// Lookup by key for SB_SBJLBEntity. It completes the read side before Insert, Update and
        /// Delete below.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity QuerySB_SBJLBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SBJLBByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The entity sent here has the same type as the one returned by the Screen and Query calls
        /// above, so a fetched record can be edited and sent back.
        /// </summary>
        public int InsertSB_SBJLB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity entity) {
            return base.Channel.InsertSB_SBJLB(userEntity, entity);
        }
        
        /// <summary>
        /// The int from Update is returned without interpretation, as with every Update in this
        /// class.
        /// </summary>
        public int UpdateSB_SBJLB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity entity) {
            return base.Channel.UpdateSB_SBJLB(userEntity, entity);
        }
        
        /// <summary>
        /// Deletion is by string key. An entity obtained from a Screen call has to have its key
        /// field passed here.
        /// </summary>
        public int DeleteSB_SBJLB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SBJLB(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Opens the SB_XFS_JLZB block, with the same six-call layout as the MX blocks above.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLZBEntity QuerySB_XFS_JLZBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_JLZBByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The whole list arrives in one reply. The binding's size quotas limit how large it can be
        /// before the call fails.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLZBEntity[] QuerySB_XFS_JLZBAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_XFS_JLZBAll(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLZBEntity[] ScreenSB_XFS_JLZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLZBEntity entity) {
            return base.Channel.ScreenSB_XFS_JLZB(userEntity, entity);
        }
        
        /// <summary>
        /// Insert returns the service's int untouched. A caller that needs the new row's key has to
        /// fetch it again, because this method returns nothing else.
        /// </summary>
        public int InsertSB_XFS_JLZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLZBEntity entity) {
            return base.Channel.InsertSB_XFS_JLZB(userEntity, entity);
        }
        
        /// <summary>
        /// The whole entity is sent, so it must carry whatever the service uses to find the row
        /// being changed.
        /// </summary>
        public int UpdateSB_XFS_JLZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLZBEntity entity) {
            return base.Channel.UpdateSB_XFS_JLZB(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last JLZB call. The JL attachment calls below are Screen-only.
        /// </summary>
        public int DeleteSB_XFS_JLZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_XFS_JLZB(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The JLFB3 and JLFB2 Screen calls each return their own entity type and are not combined
        /// here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB3Entity[] ScreenSB_XFS_JLFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB3Entity entity) {
            return base.Channel.ScreenSB_XFS_JLFB3(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB2Entity[] ScreenSB_XFS_JLFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB2Entity entity) {
            return base.Channel.ScreenSB_XFS_JLFB2(userEntity, entity);
        }
        
        /// <summary>
        /// The JLFB1 detail calls MX3, MX2 and MX1 are separate operations, each with its own
        /// entity type.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB1MX3Entity[] ScreenSB_XFS_JLFB1MX3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB1MX3Entity entity) {
            return base.Channel.ScreenSB_XFS_JLFB1MX3(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB1MX2Entity[] ScreenSB_XFS_JLFB1MX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB1MX2Entity entity) {
            return base.Channel.ScreenSB_XFS_JLFB1MX2(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last of the JLFB1 detail Screens. Its reply is returned as the channel
        /// produced it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB1MX1Entity[] ScreenSB_XFS_JLFB1MX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JLFB1MX1Entity entity) {
            return base.Channel.ScreenSB_XFS_JLFB1MX1(userEntity, entity);
        }
        
        /// <summary>
        /// Lookup by key that returns one SB_XFS_BTEntity. There is no Screen or list call for this
        /// type next to it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_BTEntity QuerySB_XFS_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_BTByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The entity type here, CulturalUndertakingFeeItemListEntity, does not follow the SB_
        /// naming of the operation. The type in the signature is what the call accepts and returns.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.CulturalUndertakingFeeItemListEntity[] ScreenSB_WHSYJSF_YSFWJCXMQD(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.CulturalUndertakingFeeItemListEntity entity) {
            return base.Channel.ScreenSB_WHSYJSF_YSFWJCXMQD(userEntity, entity);
        }
        
        /// <summary>
        /// Screen for SB_WHSYJSF_WHSYJSFSBBEntity. Argument and result share one type, as with the
        /// other Screen calls.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFSBBEntity[] ScreenSB_WHSYJSF_WHSYJSFSBB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFSBBEntity entity) {
            return base.Channel.ScreenSB_WHSYJSF_WHSYJSFSBB(userEntity, entity);
        }
        
        /// <summary>
        /// This is forwarded in the same way, and an array of SB_WHSYJSF_WHSYJSFDKDJBGBEntity comes
        /// back unchanged.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFDKDJBGBEntity[] ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity) {
            return base.Channel.ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(userEntity, entity);
        }
        
        /// <summary>
        /// Lookup by key for the WHSYJSF BT type. It returns one entity rather than an array.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_WHSYJSF_BTByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Screen for SB_QYSDS_YJD_A_2014Entity. The caller's entity is sent whole, and the
        /// matching array is returned.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2014Entity[] ScreenSB_QYSDS_YJD_A_2014(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2014Entity entity) {
            return base.Channel.ScreenSB_QYSDS_YJD_A_2014(userEntity, entity);
        }
        
        /// <summary>
        /// The BT lookup for YJD_A_2014 has its own entity type, separate from the Screen results
        /// above.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2014_BTEntity QuerySB_QYSDS_YJD_A_2014_BTByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_QYSDS_YJD_A_2014_BTByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Screen for the _01 type. The _02 type below has the full six-call layout, while _01 has
        /// only this call next to it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity[] ScreenSB_QYSDS_FZJGSDSFPB_2014_01(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity entity) {
            return base.Channel.ScreenSB_QYSDS_FZJGSDSFPB_2014_01(userEntity, entity);
        }
        
        /// <summary>
        /// This begins the _02 calls: lookup by key, list, screen, insert, update and delete, each
        /// forwarded unchanged.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The list reply is handed back whole. An empty array and a null reply are not treated
        /// alike here.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity[] QuerySB_QYSDS_FZJGSDSFPB_2014_02All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_QYSDS_FZJGSDSFPB_2014_02All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity[] ScreenSB_QYSDS_FZJGSDSFPB_2014_02(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity entity) {
            return base.Channel.ScreenSB_QYSDS_FZJGSDSFPB_2014_02(userEntity, entity);
        }
        
        /// <summary>
        /// Insert sends the _02 entity as it stands. The service's int reply goes back to the
        /// caller unread.
        /// </summary>
        public int InsertSB_QYSDS_FZJGSDSFPB_2014_02(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity entity) {
            return base.Channel.InsertSB_QYSDS_FZJGSDSFPB_2014_02(userEntity, entity);
        }
        
        /// <summary>
        /// This Update is not preceded by any check that the row exists. That check, if any,
        /// happens in the service.
        /// </summary>
        public int UpdateSB_QYSDS_FZJGSDSFPB_2014_02(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity entity) {
            return base.Channel.UpdateSB_QYSDS_FZJGSDSFPB_2014_02(userEntity, entity);
        }
        
        /// <summary>
        /// The delete key is passed through without checks. Whether a missing key returns zero or
        /// raises a fault is up to the service.
        /// </summary>
        public int DeleteSB_QYSDS_FZJGSDSFPB_2014_02(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_QYSDS_FZJGSDSFPB_2014_02(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Screen for US_QYRZGLEntity. It follows the same pattern even though its prefix is US
        /// rather than SB.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.US_QYRZGLEntity[] ScreenUS_QYRZGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.US_QYRZGLEntity entity) {
            return base.Channel.ScreenUS_QYRZGL(userEntity, entity);
        }
        
        /// <summary>
        /// This is the last method here. It returns an array of SB_JRQYCWBB_CWBB2005_ZCFZBEntity
        /// just as the channel delivered it.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity[] ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(userEntity, entity);
        }
    }
}
