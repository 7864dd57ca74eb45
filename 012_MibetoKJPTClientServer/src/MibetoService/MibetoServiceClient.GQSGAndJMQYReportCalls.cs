/*
 * Forwards record and report operations from the client to the remote service through a WCF
 * ClientBase proxy over IMibetoService. Every method hands its arguments unchanged to the
 * identically named operation on base.Channel and returns the reply as received, so no validation,
 * caching, retry or translation happens here. Operations come in groups per entity type: key
 * lookups returning one entity, full listings, Screen calls that filter by an example entity, and
 * insert, update and delete calls, plus whole-report save and delete calls. Every call except
 * ScreenSB_XXGLForNotLogin carries the caller's UserManagementEntity, and the only state involved
 * is the channel that the ClientBase base class holds.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService
{
    using System.ServiceModel;

    public partial class MibetoServiceClient : ClientBase<IMibetoService>, IMibetoService
    {
        /// <summary>
        /// Screen calls send the filter entity whole; the client reads none of its fields, so which
        /// ones narrow the search is settled by the service. The matching rows come back as a
        /// freshly deserialized array that shares no references with the argument.
        /// </summary>
        public SB_SMALL_ZZSJMMXB_JMXMEntity[] ScreenSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            // base.Channel is the contract proxy that ClientBase builds from this client's
            // endpoint; the call blocks the calling thread until the reply arrives or the
            // binding's send timeout passes, which surfaces as a TimeoutException.
            return base.Channel.ScreenSB_SMALL_ZZSJMMXB_JMXM(userEntity, entity);
        }
        /// <summary>
        /// The int is returned exactly as the service sends it; nothing here checks it or throws on
        /// zero or a negative value, so callers that need to know whether a row was written must
        /// test it themselves.
        /// </summary>
        public int InsertSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            // An error the service reports as a SOAP fault arrives here as a FaultException; a
            // transport failure instead faults the channel, after which further calls on this
            // client instance fail until it is aborted and a new client is created.
            return base.Channel.InsertSB_SMALL_ZZSJMMXB_JMXM(userEntity, entity);
        }
        /// <summary>
        /// The entity is serialized at the moment of the call, so changes made to it after the call
        /// returns do not reach the service, and changes the service makes to its own copy do not
        /// come back into this object.
        /// </summary>
        public int UpdateSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            return base.Channel.UpdateSB_SMALL_ZZSJMMXB_JMXM(userEntity, entity);
        }
        /// <summary>
        /// Only the key string crosses the wire; a null or empty deleteGUID is sent on unchanged
        /// and the service alone decides what it matches.
        /// </summary>
        public int DeleteSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SMALL_ZZSJMMXB_JMXM(userEntity, deleteGUID);
        }

        /// <summary>
        /// Returns one entity rather than an array; whether an unknown key yields null or an
        /// exception is decided by the service, so callers should be ready for a null result.
        /// </summary>
        public SB_SMALL_ZZSJMMXB_MSXMEntity QuerySB_SMALL_ZZSJMMXB_MSXMByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_SMALL_ZZSJMMXB_MSXMByGUID(userEntity, queryGUID);
        }
        public SB_SMALL_ZZSJMMXB_MSXMEntity[] ScreenSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return base.Channel.ScreenSB_SMALL_ZZSJMMXB_MSXM(userEntity, entity);
        }
        public int InsertSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return base.Channel.InsertSB_SMALL_ZZSJMMXB_MSXM(userEntity, entity);
        }
        public int UpdateSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return base.Channel.UpdateSB_SMALL_ZZSJMMXB_MSXM(userEntity, entity);
        }
        public int DeleteSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SMALL_ZZSJMMXB_MSXM(userEntity, deleteGUID);
        }
        /// <summary>
        /// Sends a whole report bundle as one request, with isFirstSave passed through untouched;
        /// the string that comes back is not read or checked here, so its meaning lies with the
        /// service and the caller.
        /// </summary>
        public string SaveSMALLVATReport(UserManagementEntity userEntity, SaveSMALLVATReportEntity listReport, bool isFirstSave)
        {
            return base.Channel.SaveSMALLVATReport(userEntity, listReport, isFirstSave);
        }
        /// <summary>
        /// Report-level delete answers with a bool and keys on SBZBZJ, unlike the per-table deletes
        /// that take a deleteGUID and return an int; code that switches between them must handle
        /// both result types.
        /// </summary>
        public bool DeleteSMALLVATReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            return base.Channel.DeleteSMALLVATReport(userEntity, SBZBZJ);
        }

        /// <summary>
        /// This group has the usual shape of a key lookup followed by Screen, Insert, Update and
        /// Delete. Adding an operation means adding it to IMibetoService first with the same
        /// signature, since base.Channel is typed as that interface and exposes only its
        /// operations.
        /// </summary>
        public SB_SMALL_ZZSSBFB1MXEntity QuerySB_SMALL_ZZSSBFB1MXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_SMALL_ZZSSBFB1MXByGUID(userEntity, queryGUID);
        }
        public SB_SMALL_ZZSSBFB1MXEntity[] ScreenSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            return base.Channel.ScreenSB_SMALL_ZZSSBFB1MX(userEntity, entity);
        }
        public int InsertSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            return base.Channel.InsertSB_SMALL_ZZSSBFB1MX(userEntity, entity);
        }
        public int UpdateSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            return base.Channel.UpdateSB_SMALL_ZZSSBFB1MX(userEntity, entity);
        }
        public int DeleteSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SMALL_ZZSSBFB1MX(userEntity, deleteGUID);
        }

        /// <summary>
        /// This forwards to QuerySB_XXGLByXXBM.
        /// </summary>
        public SB_XXGLEntity QuerySB_XXGLByXXBM(UserManagementEntity userEntity, string XXBM)
        {
            // Keys on XXBM rather than a GUID and returns a single entity; ScreenSB_XXGLBYXXBM
            // just below takes the same key but returns every match as an array.
            return base.Channel.QuerySB_XXGLByXXBM(userEntity, XXBM);
        }
        /// <summary>
        /// The upper-case BY in this name must stay as it is: the method implements IMibetoService
        /// and calls the same-named operation on the channel, so renaming one side alone stops the
        /// code compiling.
        /// </summary>
        public SB_XXGLEntity[] ScreenSB_XXGLBYXXBM(UserManagementEntity userEntity, string XXBM)
        {
            return base.Channel.ScreenSB_XXGLBYXXBM(userEntity, XXBM);
        }
        public SB_XXGLEntity QuerySB_XXGLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_XXGLByGUID(userEntity, queryGUID);
        }
        public SB_XXGLEntity[] ScreenSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            return base.Channel.ScreenSB_XXGL(userEntity, entity);
        }
        public SB_XXGLEntity[] ScreenSB_XXGLForNotLogin(SB_XXGLEntity entity)
        {
            // The only call here that sends no UserManagementEntity, so it can be made before any
            // user entity exists; the filter entity is the whole request.
            return base.Channel.ScreenSB_XXGLForNotLogin(entity);
        }
        public int InsertSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            return base.Channel.InsertSB_XXGL(userEntity, entity);
        }
        public int UpdateSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            return base.Channel.UpdateSB_XXGL(userEntity, entity);
        }
        public int UpdateSB_XXGLByZJ(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            // UpdateSB_XXGLByZJ has the same argument types as UpdateSB_XXGL above but is a
            // separate contract operation; swapping one for the other still compiles, so the
            // choice has to be checked by name.
            return base.Channel.UpdateSB_XXGLByZJ(userEntity, entity);
        }
        public int DeleteSB_XXGL(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_XXGL(userEntity, deleteGUID);
        }
        public int DeleteSB_XXGLByList(UserManagementEntity userEntity, SB_XXGLEntity[] delList)
        {
            // The whole delList array travels in one message, so a long list is bounded by the
            // binding's message size limits on the receiving side; a null array is sent on as
            // null.
            return base.Channel.DeleteSB_XXGLByList(userEntity, delList);
        }

        public SB_SDSNBA_CZ_CLBGEntity[] QuerySB_SDSNBA_CZ_CLBGByCZWDBH(UserManagementEntity userEntity, string queryGUID)
        {
            // Returns an array although its argument is named queryGUID like the single-entity
            // lookup below; the string is passed on as this operation's key, and several rows may
            // come back for it.
            return base.Channel.QuerySB_SDSNBA_CZ_CLBGByCZWDBH(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_CLBGEntity QuerySB_SDSNBA_CZ_CLBGByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_CLBGByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_CLBGEntity[] QuerySB_SDSNBA_CZ_CLBGAll(UserManagementEntity userEntity)
        {
            // Takes no filter, so the reply carries all rows the service returns for this call in
            // a single message, which the client binding's maximum received message size must be
            // large enough to hold.
            return base.Channel.QuerySB_SDSNBA_CZ_CLBGAll(userEntity);
        }
        public SB_SDSNBA_CZ_CLBGEntity[] ScreenSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity)
        {
            return base.Channel.ScreenSB_SDSNBA_CZ_CLBG(userEntity, entity);
        }
        public int InsertSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity)
        {
            return base.Channel.InsertSB_SDSNBA_CZ_CLBG(userEntity, entity);
        }
        public int UpdateSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity)
        {
            return base.Channel.UpdateSB_SDSNBA_CZ_CLBG(userEntity, entity);
        }
        public int DeleteSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SDSNBA_CZ_CLBG(userEntity, deleteGUID);
        }

        public SB_SDSNBA_CZ_GQSG_BTEntity QuerySB_SDSNBA_CZ_GQSG_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The GQSG groups below repeat one shape: lookup by key, full listing, Screen, Insert,
            // Update and Delete, each handing its arguments to the identically named channel
            // operation.
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_BTByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_GQSG_BTEntity[] QuerySB_SDSNBA_CZ_GQSG_BTAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_BTAll(userEntity);
        }
        public SB_SDSNBA_CZ_GQSG_BTEntity[] ScreenSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            return base.Channel.ScreenSB_SDSNBA_CZ_GQSG_BT(userEntity, entity);
        }
        public int InsertSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            return base.Channel.InsertSB_SDSNBA_CZ_GQSG_BT(userEntity, entity);
        }
        public int UpdateSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            return base.Channel.UpdateSB_SDSNBA_CZ_GQSG_BT(userEntity, entity);
        }
        public int DeleteSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SDSNBA_CZ_GQSG_BT(userEntity, deleteGUID);
        }

        public SB_SDSNBA_CZ_GQSG_GQSGEntity QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Lookups for this group and its neighbours differ only in entity type; passing a key
            // taken from one group's row to another group's ByGUID call compiles, because all keys
            // are plain strings, and only the service can notice the mismatch.
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_GQSG_GQSGEntity[] QuerySB_SDSNBA_CZ_GQSG_GQSGAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_GQSGAll(userEntity);
        }
        public SB_SDSNBA_CZ_GQSG_GQSGEntity[] ScreenSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            return base.Channel.ScreenSB_SDSNBA_CZ_GQSG_GQSG(userEntity, entity);
        }
        public int InsertSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            // The proxy assigns no key or default value before sending; whatever fields are set on
            // the entity when the call is made are all the service receives.
            return base.Channel.InsertSB_SDSNBA_CZ_GQSG_GQSG(userEntity, entity);
        }
        public int UpdateSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            return base.Channel.UpdateSB_SDSNBA_CZ_GQSG_GQSG(userEntity, entity);
        }
        public int DeleteSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SDSNBA_CZ_GQSG_GQSG(userEntity, deleteGUID);
        }

        public SB_SDSNBA_CZ_GQSG_GQZCEntity QuerySB_SDSNBA_CZ_GQSG_GQZCByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_GQZCByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_GQSG_GQZCEntity[] QuerySB_SDSNBA_CZ_GQSG_GQZCAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_GQZCAll(userEntity);
        }
        public SB_SDSNBA_CZ_GQSG_GQZCEntity[] ScreenSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            return base.Channel.ScreenSB_SDSNBA_CZ_GQSG_GQZC(userEntity, entity);
        }
        public int InsertSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            // Insert and Update share their argument types in every group, so the compiler cannot
            // catch a call to the wrong one; check the operation name when reusing a call site.
            return base.Channel.InsertSB_SDSNBA_CZ_GQSG_GQZC(userEntity, entity);
        }
        public int UpdateSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            return base.Channel.UpdateSB_SDSNBA_CZ_GQSG_GQZC(userEntity, entity);
        }
        public int DeleteSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SDSNBA_CZ_GQSG_GQZC(userEntity, deleteGUID);
        }

        public SB_SDSNBA_CZ_GQSG_XMMXEntity QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_GQSG_XMMXEntity[] QuerySB_SDSNBA_CZ_GQSG_XMMXAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_XMMXAll(userEntity);
        }
        public SB_SDSNBA_CZ_GQSG_XMMXEntity[] ScreenSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            return base.Channel.ScreenSB_SDSNBA_CZ_GQSG_XMMX(userEntity, entity);
        }
        public int InsertSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            return base.Channel.InsertSB_SDSNBA_CZ_GQSG_XMMX(userEntity, entity);
        }
        public int UpdateSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            return base.Channel.UpdateSB_SDSNBA_CZ_GQSG_XMMX(userEntity, entity);
        }
        public int DeleteSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SDSNBA_CZ_GQSG_XMMX(userEntity, deleteGUID);
        }

        public SB_SDSNBA_CZ_GQSG_ZREntity QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // ZR calls mirror the other GQSG groups; only the entity type and operation name
            // change, which is why each pair must agree exactly with the signatures in
            // IMibetoService.
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_GQSG_ZREntity[] QuerySB_SDSNBA_CZ_GQSG_ZRAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_GQSG_ZRAll(userEntity);
        }
        public SB_SDSNBA_CZ_GQSG_ZREntity[] ScreenSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            return base.Channel.ScreenSB_SDSNBA_CZ_GQSG_ZR(userEntity, entity);
        }
        public int InsertSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            return base.Channel.InsertSB_SDSNBA_CZ_GQSG_ZR(userEntity, entity);
        }
        public int UpdateSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            return base.Channel.UpdateSB_SDSNBA_CZ_GQSG_ZR(userEntity, entity);
        }
        public int DeleteSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SDSNBA_CZ_GQSG_ZR(userEntity, deleteGUID);
        }

        public SB_SDSNBA_CZ_QYFL_BFLEntity QuerySB_SDSNBA_CZ_QYFL_BFLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // BFL offers the full set of read and write calls through the same pass-through
            // pattern as the GQSG groups above.
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_BFLByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_QYFL_BFLEntity[] QuerySB_SDSNBA_CZ_QYFL_BFLAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_BFLAll(userEntity);
        }
        public SB_SDSNBA_CZ_QYFL_BFLEntity[] ScreenSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            return base.Channel.ScreenSB_SDSNBA_CZ_QYFL_BFL(userEntity, entity);
        }
        public int InsertSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            return base.Channel.InsertSB_SDSNBA_CZ_QYFL_BFL(userEntity, entity);
        }
        public int UpdateSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            return base.Channel.UpdateSB_SDSNBA_CZ_QYFL_BFL(userEntity, entity);
        }
        public int DeleteSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_SDSNBA_CZ_QYFL_BFL(userEntity, deleteGUID);
        }

        public SB_SDSNBA_CZ_QYFL_BTEntity QuerySB_SDSNBA_CZ_QYFL_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_BTByGUID(userEntity, queryGUID);
        }
        public SB_SDSNBA_CZ_QYFL_BTEntity[] QuerySB_SDSNBA_CZ_QYFL_BTAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_SDSNBA_CZ_QYFL_BTAll(userEntity);
        }
        public SB_SDSNBA_CZ_QYFL_BTEntity[] ScreenSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            // Screen for the BT group hands the example entity to the service and returns the
            // deserialized matches; no client-side filtering is applied to the array.
            return base.Channel.ScreenSB_SDSNBA_CZ_QYFL_BT(userEntity, entity);
        }

        public string SaveTLReport(UserManagementEntity userEntity, SaveTLReportEntity listReport, bool isFirstSave)
        {
            // Like SaveSMALLVATReport, this sends the complete SaveTLReportEntity bundle and the
            // isFirstSave flag in one request and hands back the service's string unread.
            return base.Channel.SaveTLReport(userEntity, listReport, isFirstSave);
        }

        public bool DeleteTLReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            // Report deletion here is keyed by SBZBZJ and reported as a bool, matching
            // DeleteSMALLVATReport rather than the int-returning per-table deletes.
            return base.Channel.DeleteTLReport(userEntity, SBZBZJ);
        }

        public US_QYGLEntity QueryUS_QYGLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // US_QYGL calls follow the same six-operation shape as the report tables and likewise
            // carry the caller's UserManagementEntity with each request.
            return base.Channel.QueryUS_QYGLByGUID(userEntity, queryGUID);
        }
        public US_QYGLEntity[] QueryUS_QYGLAll(UserManagementEntity userEntity)
        {
            return base.Channel.QueryUS_QYGLAll(userEntity);
        }
        public US_QYGLEntity[] ScreenUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity)
        {
            return base.Channel.ScreenUS_QYGL(userEntity, entity);
        }
        public int InsertUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity)
        {
            return base.Channel.InsertUS_QYGL(userEntity, entity);
        }
        public int UpdateUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity)
        {
            return base.Channel.UpdateUS_QYGL(userEntity, entity);
        }
        public int DeleteUS_QYGL(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteUS_QYGL(userEntity, deleteGUID);
        }

        public US_YHQYEntity QueryUS_YHQYByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QueryUS_YHQYByGUID(userEntity, queryGUID);
        }
        public US_YHQYEntity[] QueryUS_YHQYAll(UserManagementEntity userEntity)
        {
            return base.Channel.QueryUS_YHQYAll(userEntity);
        }
        public US_YHQYEntity[] ScreenUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity)
        {
            return base.Channel.ScreenUS_YHQY(userEntity, entity);
        }
        public int InsertUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity)
        {
            return base.Channel.InsertUS_YHQY(userEntity, entity);
        }
        public int InsertListUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity[] insrtList)
        {
            // Sends the whole insrtList array in a single request, so one round trip covers every
            // row; the int result is returned as the service computed it for the batch.
            return base.Channel.InsertListUS_YHQY(userEntity, insrtList);
        }
        public int UpdateUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity)
        {
            return base.Channel.UpdateUS_YHQY(userEntity, entity);
        }
        public int UpdateListUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity[] insrtList, US_YHQYEntity[] deleteList)
        {
            // Both arrays share the type US_YHQYEntity[], so passing them in the wrong order still
            // compiles; the first is sent as insrtList and the second as deleteList, together in
            // one request.
            return base.Channel.UpdateListUS_YHQY(userEntity, insrtList, deleteList);
        }
        public int DeleteUS_YHQY(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteUS_YHQY(userEntity, deleteGUID);
        }
        public int DeleteListUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity[] deleteList)
        {
            // Batch counterpart of DeleteUS_YHQY: entities are sent whole rather than as key
            // strings, so the service receives every field of each row in the list.
            return base.Channel.DeleteListUS_YHQY(userEntity, deleteList);
        }

        public string SaveResidentEnterpriseReport(UserManagementEntity userEntity, SaveResidentEnterpriseReportEntity listReport, bool isFirstSave)
        {
            // This save-and-delete report pair follows the same contract as the VAT and TL ones: a
            // bundle plus isFirstSave goes in, a string comes out, and nothing is inspected on
            // this side.
            return base.Channel.SaveResidentEnterpriseReport(userEntity, listReport, isFirstSave);
        }

        public bool DeleteResidentEnterpriseReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            // Keyed by SBZBZJ and answered with a bool, as with the other report deletes above.
            return base.Channel.DeleteResidentEnterpriseReport(userEntity, SBZBZJ);
        }

        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(UserManagementEntity userEntity, string queryGUID)
        {
            // This call and QuerySB_JMQYCGWGQYXXBGB_BTByGUID both take one string and return one
            // entity, so calling the wrong one compiles; this one goes to the BySQZBGuid operation
            // on the service.
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(userEntity, queryGUID);
        }
        /// <summary>
        /// This forwards to QuerySB_JMQYCGWGQYXXBGB_BTByGUID.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_BTByGUID(userEntity, queryGUID);
        }
        public SB_JMQYCGWGQYXXBGB_BTEntity[] QuerySB_JMQYCGWGQYXXBGB_BTAll(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_BTAll(userEntity);
        }
        public SB_JMQYCGWGQYXXBGB_BTEntity[] ScreenSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            return base.Channel.ScreenSB_JMQYCGWGQYXXBGB_BT(userEntity, entity);
        }
        public int InsertSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            return base.Channel.InsertSB_JMQYCGWGQYXXBGB_BT(userEntity, entity);
        }
        public int UpdateSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            return base.Channel.UpdateSB_JMQYCGWGQYXXBGB_BT(userEntity, entity);
        }
        public int DeleteSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_JMQYCGWGQYXXBGB_BT(userEntity, deleteGUID);
        }

        public SB_JMQYCGWGQYXXBGB_MX1Entity QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Each MX lookup returns the entity type named in its own signature; MX1 calls carry
            // SB_JMQYCGWGQYXXBGB_MX1Entity in both directions.
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(userEntity, queryGUID);
        }
        public SB_JMQYCGWGQYXXBGB_MX1Entity[] QuerySB_JMQYCGWGQYXXBGB_MX1All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX1All(userEntity);
        }
        public SB_JMQYCGWGQYXXBGB_MX1Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            return base.Channel.ScreenSB_JMQYCGWGQYXXBGB_MX1(userEntity, entity);
        }
        public int InsertSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            return base.Channel.InsertSB_JMQYCGWGQYXXBGB_MX1(userEntity, entity);
        }
        public int UpdateSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            return base.Channel.UpdateSB_JMQYCGWGQYXXBGB_MX1(userEntity, entity);
        }
        public int DeleteSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_JMQYCGWGQYXXBGB_MX1(userEntity, deleteGUID);
        }

        /// <summary>
        /// Item2 through Item4 use the EnterpriseReportDetail*Entity types while Item1 uses
        /// SB_JMQYCGWGQYXXBGB_MX1Entity. Match each one to the right MX operation when
        /// editing.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX2Entity QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // An unknown key reaches the service as given; the client adds no check that queryGUID
            // is non-empty or well formed before the round trip.
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(userEntity, queryGUID);
        }
        public SB_JMQYCGWGQYXXBGB_MX2Entity[] QuerySB_JMQYCGWGQYXXBGB_MX2All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX2All(userEntity);
        }
        public SB_JMQYCGWGQYXXBGB_MX2Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            return base.Channel.ScreenSB_JMQYCGWGQYXXBGB_MX2(userEntity, entity);
        }
        public int InsertSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            return base.Channel.InsertSB_JMQYCGWGQYXXBGB_MX2(userEntity, entity);
        }
        public int UpdateSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            return base.Channel.UpdateSB_JMQYCGWGQYXXBGB_MX2(userEntity, entity);
        }
        public int DeleteSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_JMQYCGWGQYXXBGB_MX2(userEntity, deleteGUID);
        }

        public SB_JMQYCGWGQYXXBGB_MX3Entity QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // MX3 repeats the MX1 and MX2 shape with its own entity type, so an entity returned
            // here can be passed straight back to UpdateSB_JMQYCGWGQYXXBGB_MX3 without conversion.
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(userEntity, queryGUID);
        }
        public SB_JMQYCGWGQYXXBGB_MX3Entity[] QuerySB_JMQYCGWGQYXXBGB_MX3All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX3All(userEntity);
        }
        public SB_JMQYCGWGQYXXBGB_MX3Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            return base.Channel.ScreenSB_JMQYCGWGQYXXBGB_MX3(userEntity, entity);
        }
        public int InsertSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            return base.Channel.InsertSB_JMQYCGWGQYXXBGB_MX3(userEntity, entity);
        }
        public int UpdateSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            return base.Channel.UpdateSB_JMQYCGWGQYXXBGB_MX3(userEntity, entity);
        }
        public int DeleteSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteSB_JMQYCGWGQYXXBGB_MX3(userEntity, deleteGUID);
        }

        public SB_JMQYCGWGQYXXBGB_MX4Entity QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // MX4 offers lookup, full listing and Screen, each returning the service's reply
            // unchanged.
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(userEntity, queryGUID);
        }
        public SB_JMQYCGWGQYXXBGB_MX4Entity[] QuerySB_JMQYCGWGQYXXBGB_MX4All(UserManagementEntity userEntity)
        {
            return base.Channel.QuerySB_JMQYCGWGQYXXBGB_MX4All(userEntity);
        }
        public SB_JMQYCGWGQYXXBGB_MX4Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            // As with every Screen call, an empty array or null from the service is returned to
            // the caller as received, so code that loops over the result needs a null check.
            return base.Channel.ScreenSB_JMQYCGWGQYXXBGB_MX4(userEntity, entity);
        }
    }
}
