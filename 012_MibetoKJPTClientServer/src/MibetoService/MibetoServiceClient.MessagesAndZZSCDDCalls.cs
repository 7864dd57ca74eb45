/*
 * Exposes the service's operations as ordinary methods on a WCF ClientBase proxy: each method
 * hands its arguments unchanged to the same-named operation on base.Channel and returns whatever
 * comes back. No state is kept here beyond what ClientBase holds, and every call is a separate
 * request over the one channel that the client instance owns. Most table groups share one shape:
 * ByGUID returns one entity, All and Screen return arrays, and Insert, Update and Delete return an
 * int. Most calls send a UserManagementEntity first, but several message lookups take only strings
 * or condition entities. No method catches exceptions, so channel and fault errors reach the
 * caller directly.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoService.IMibetoService>, Mibeto.KJPT.Client.Server.MibetoService.IMibetoService {
                
        /// <summary>
        /// Forwards to the contract operation UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB.
        /// </summary>
        public int UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity) {
            // The client does no checking of either argument. Whatever the user entity and the
            // record hold reaches the channel unchanged, and the int from the service is passed
            // back as is, with no interpretation.
            return base.Channel.UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, string deleteGUID) {
            // Deletion is keyed by a GUID string rather than by an entity, which is the Delete
            // shape of the per-table groups here. The string is not parsed or checked for GUID
            // form before it is sent, so an empty or malformed value still makes a round trip.
            return base.Channel.DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Because nothing here catches exceptions, a FaultException or CommunicationException from
        /// this call reaches the caller. After a communication failure the ClientBase channel
        /// becomes faulted, and later calls on the same client instance also fail until a new
        /// client is created.
        /// </summary>
        public US_LOGGLEntity QueryUS_LOGGLByGUID(UserManagementEntity userEntity, string queryGUID) {
            // This is a single-record lookup, so it returns one entity rather than an array. What
            // comes back when no record matches the GUID is decided by the service, because the
            // client does not turn a missing record into an exception or a default.
            return base.Channel.QueryUS_LOGGLByGUID(userEntity, queryGUID);
        }
        
        public US_LOGGLEntity[] QueryUS_LOGGLAll(UserManagementEntity userEntity) {
            // Only the user entity is sent, and the whole result arrives as one array in a single
            // reply. Reply size is therefore bounded by the binding's configured message limits,
            // not by any paging here.
            return base.Channel.QueryUS_LOGGLAll(userEntity);
        }
        
        public US_LOGGLEntity[] ScreenUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity) {
            // The entity argument has the same type as the returned elements. The service, not the
            // client, decides which of its fields narrow the result. Every Screen method that
            // takes a userEntity and an entity follows this pattern.
            return base.Channel.ScreenUS_LOGGL(userEntity, entity);
        }
        
        public int InsertUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity) {
            // The service's int is returned untouched, and the client gives it no meaning. Any
            // test for success belongs to the caller.
            return base.Channel.InsertUS_LOGGL(userEntity, entity);
        }
        
        public int UpdateUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity) {
            return base.Channel.UpdateUS_LOGGL(userEntity, entity);
        }
        
        public int DeleteUS_LOGGL(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_LOGGL(userEntity, deleteGUID);
        }
        
        public SB_SDSNBAHZNSYBAYHXXQDBTEntity QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            // All six operations in this group, from ByGUID through Delete, are typed on
            // SB_SDSNBAHZNSYBAYHXXQDBTEntity. An entity read here can therefore be passed back to
            // Update or Screen of the same group without conversion.
            return base.Channel.QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBAHZNSYBAYHXXQDBTEntity[] QuerySB_SDSNBAHZNSYBAYHXXQDBTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBAHZNSYBAYHXXQDBTAll(userEntity);
        }
        
        public SB_SDSNBAHZNSYBAYHXXQDBTEntity[] ScreenSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity) {
            return base.Channel.ScreenSB_SDSNBAHZNSYBAYHXXQDBT(userEntity, entity);
        }
        
        public int InsertSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity) {
            return base.Channel.InsertSB_SDSNBAHZNSYBAYHXXQDBT(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity) {
            return base.Channel.UpdateSB_SDSNBAHZNSYBAYHXXQDBT(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBAHZNSYBAYHXXQDBT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The result type is SB_SDSNBAHZNSYBAYHXXQDEntity, while form B uses SB_SDSNBAHZNSYBAYHXXQDBTEntity.
        /// Swapping the two channel calls would change the types that are deserialized.
        /// </summary>
        public SB_SDSNBAHZNSYBAYHXXQDEntity QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(userEntity, queryGUID);
        }
        
        public SB_SDSNBAHZNSYBAYHXXQDEntity[] QuerySB_SDSNBAHZNSYBAYHXXQDAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBAHZNSYBAYHXXQDAll(userEntity);
        }
        
        public SB_SDSNBAHZNSYBAYHXXQDEntity[] ScreenSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity) {
            return base.Channel.ScreenSB_SDSNBAHZNSYBAYHXXQD(userEntity, entity);
        }
        
        public int InsertSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity) {
            return base.Channel.InsertSB_SDSNBAHZNSYBAYHXXQD(userEntity, entity);
        }
        
        public int UpdateSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity) {
            return base.Channel.UpdateSB_SDSNBAHZNSYBAYHXXQD(userEntity, entity);
        }
        
        public int DeleteSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SDSNBAHZNSYBAYHXXQD(userEntity, deleteGUID);
        }
        
        public US_XXFBGLEntity[] ScreenMessageByAcceptKeyWorld(MessageCondtionEntity MessageCondtion) {
            // Unlike the table groups, this call sends no UserManagementEntity. The condition
            // entity is the only data the service receives with it.
            return base.Channel.ScreenMessageByAcceptKeyWorld(MessageCondtion);
        }
        
        public US_XXFBGLEntity[] ScreenMessageByDjxh(string strDjxh) {
            // The Djxh value is forwarded as a plain string, without trimming or format checks, so
            // an empty string is sent like any other value.
            return base.Channel.ScreenMessageByDjxh(strDjxh);
        }
        
        public US_XXFBGLEntity[] ScreenMessageByQysh(string strqysh) {
            // The result type is the same as for the Djxh lookup, so results from either key can
            // be handled by the same code. Only the string parameter differs.
            return base.Channel.ScreenMessageByQysh(strqysh);
        }
        
        public US_XXJSGLEntity[] ScreenUS_XXJSGL(US_XXJSGLEntity entity) {
            // This call returns US_XXJSGLEntity elements, the type that UpdateUS_XXJSGL below
            // writes back. This read sends no user entity.
            return base.Channel.ScreenUS_XXJSGL(entity);
        }
        
        public US_XXFBGLEntity[] ScreenUS_XXFBGL(US_XXFBGLEntity entity) {
            return base.Channel.ScreenUS_XXFBGL(entity);
        }
        
        public void ReleaseMessage(ReleaseMessageEntity ReleaseMessage1) {
            // There is no return value, so the caller learns only that the call returned without
            // an exception. No identifier or count comes back through this method.
            base.Channel.ReleaseMessage(ReleaseMessage1);
        }
        
        public US_GNGLEntity[] ScreenReleaseMessageFuntion(string strjszj) {
            // This call and the next are keyed by the same strjszj string but return different
            // types, US_GNGLEntity here and UserManagementEntity next. Using both means two
            // separate round trips.
            return base.Channel.ScreenReleaseMessageFuntion(strjszj);
        }
        
        public UserManagementEntity[] ScreenReleaseMessageUser(string strjszj) {
            // The returned elements are UserManagementEntity, the same type that the table
            // operations here take as their first argument. A returned element can therefore be
            // passed on as userEntity without conversion.
            return base.Channel.ScreenReleaseMessageUser(strjszj);
        }
        
        public int UpdateUS_XXJSGL(UserManagementEntity userEntity, US_XXJSGLEntity entity) {
            // Unlike the US_XXJSGL screen call above, this update sends a user entity along with
            // the record and returns an int.
            return base.Channel.UpdateUS_XXJSGL(userEntity, entity);
        }
        
        public UserAcceptMessageEntity ScreenUserAcceptMessageByDjxh(string strdjxh) {
            // A single UserAcceptMessageEntity comes back for one Djxh, not an array. The Qysh
            // variant that follows has the same shape.
            return base.Channel.ScreenUserAcceptMessageByDjxh(strdjxh);
        }
        
        public UserAcceptMessageEntity ScreenUserAcceptMessageByQysh(string strqysh) {
            return base.Channel.ScreenUserAcceptMessageByQysh(strqysh);
        }
        
        public US_YHDLJLGLEntity[] GetYhdljlglListByTime(UserManagementEntity userEntity, string Btime, string Etime) {
            // Btime and Etime are passed as strings. The client neither parses them as dates nor
            // checks that Btime comes before Etime, so format and range rules are the service's.
            return base.Channel.GetYhdljlglListByTime(userEntity, Btime, Etime);
        }
        
        public SB_GX_XXGLEntity[] ScreenSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity) {
            return base.Channel.ScreenSB_GX_XXGL(userEntity, entity);
        }
        
        public int InsertSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity) {
            return base.Channel.InsertSB_GX_XXGL(userEntity, entity);
        }
        
        public int UpdateSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity) {
            return base.Channel.UpdateSB_GX_XXGL(userEntity, entity);
        }
        
        public int DeleteSB_GX_XXGL(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GX_XXGL(userEntity, deleteGUID);
        }
        
        public string GYSaveFinancialStatementReport(UserManagementEntity userEntity, CommonSaveFinancialStatementEntity listReport, bool IsFirstSave) {
            // IsFirstSave is forwarded as given, and listReport travels whole in one request. The
            // reply is a string rather than the int that the table inserts return, so the caller
            // must read the result differently here.
            return base.Channel.GYSaveFinancialStatementReport(userEntity, listReport, IsFirstSave);
        }
        
        public bool GYDeleteFinancialStatementReport(UserManagementEntity userEntity, string czwdbh) {
            // Deletion is by a czwdbh string rather than a GUID, and the result is a bool instead
            // of an int.
            return base.Channel.GYDeleteFinancialStatementReport(userEntity, czwdbh);
        }
        
        public bool CommonDeleteReportByCZWDBHAndMBZJ(UserManagementEntity userEntity, string czwdbh, string[] List) {
            // czwdbh and the whole string array go in one request. With an empty array the request
            // is still sent, and the service decides what that removes.
            return base.Channel.CommonDeleteReportByCZWDBHAndMBZJ(userEntity, czwdbh, List);
        }
        
        public SB_CWBB_GY_3LEntity[] ScreenSB_CWBB_GY_3L(UserManagementEntity userEntity, SB_CWBB_GY_3LEntity entity) {
            // The 3L, 6L and BT screen calls each take and return their own entity type. Nothing
            // in the client links them, so any grouping of their results is up to the caller.
            return base.Channel.ScreenSB_CWBB_GY_3L(userEntity, entity);
        }
        
        public SB_CWBB_GY_6LEntity[] ScreenSB_CWBB_GY_6L(UserManagementEntity userEntity, SB_CWBB_GY_6LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_6L(userEntity, entity);
        }
        
        public SB_CWBB_GY_BTEntity[] ScreenSB_CWBB_GY_BT(UserManagementEntity userEntity, SB_CWBB_GY_BTEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_BT(userEntity, entity);
        }
        
        public SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            // This returns one SB_CWBB_GY_BTEntity, the same type that ScreenSB_CWBB_GY_BT returns
            // in an array. A record found either way can be handled alike.
            return base.Channel.QuerySB_CWBB_GY_BTByGUID(userEntity, queryGUID);
        }
        
        public SB_BBDREntity QuerySB_BBDRByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_BBDRByGUID(userEntity, queryGUID);
        }
        
        public SB_BBDREntity[] QuerySB_BBDRAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_BBDRAll(userEntity);
        }
        
        public SB_BBDREntity[] ScreenSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity) {
            return base.Channel.ScreenSB_BBDR(userEntity, entity);
        }
        
        public int InsertSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity) {
            return base.Channel.InsertSB_BBDR(userEntity, entity);
        }
        
        public int UpdateSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity) {
            return base.Channel.UpdateSB_BBDR(userEntity, entity);
        }
        
        public int DeleteSB_BBDR(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_BBDR(userEntity, deleteGUID);
        }
        
        public SB_XXFKEntity QuerySB_XXFKByGUID(UserManagementEntity userEntity, string queryGUID) {
            // This group repeats the six-operation layout on SB_XXFKEntity. Each method is one
            // round trip, and results are not cached on the client side.
            return base.Channel.QuerySB_XXFKByGUID(userEntity, queryGUID);
        }
        
        public SB_XXFKEntity[] QuerySB_XXFKAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_XXFKAll(userEntity);
        }
        
        public SB_XXFKEntity[] ScreenSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity) {
            return base.Channel.ScreenSB_XXFK(userEntity, entity);
        }
        
        public int InsertSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity) {
            return base.Channel.InsertSB_XXFK(userEntity, entity);
        }
        
        public int UpdateSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity) {
            return base.Channel.UpdateSB_XXFK(userEntity, entity);
        }
        
        public int DeleteSB_XXFK(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_XXFK(userEntity, deleteGUID);
        }
        
        public SB_YBNSR_ZZSGJBEntity[] ScreenSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity) {
            // The filter entity has the same type as the results. The next method reaches the same
            // result type through an SB_SBJLBEntity instead.
            return base.Channel.ScreenSB_YBNSR_ZZSGJB(userEntity, entity);
        }
        
        public SB_YBNSR_ZZSGJBEntity[] QuerySB_YBNSR_ZZSGJBWhereSBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity) {
            // The filter argument is a different type from the results: an SB_SBJLBEntity goes in
            // and SB_YBNSR_ZZSGJBEntity elements come out. The service resolves how the two are
            // related.
            return base.Channel.QuerySB_YBNSR_ZZSGJBWhereSBJLB(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity) {
            // This is a single-record insert that returns an int. The list variant below returns a
            // string instead, so the two results need different handling.
            return base.Channel.InsertSB_YBNSR_ZZSGJB(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the whole array in one request and returns the service's string result. It does
        /// not loop over the entries or call InsertSB_YBNSR_ZZSGJB for each one.
        /// </summary>
        public string InsertSB_YBNSR_ZZSGJBList(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity[] Listentity) {
            return base.Channel.InsertSB_YBNSR_ZZSGJBList(userEntity, Listentity);
        }
        
        public int UpdateSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZSGJB(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSGJB(userEntity, deleteGUID);
        }
        
        public int DeleteSB_YBNSR_ZZSGJBByCZWDBH(UserManagementEntity userEntity, string CZWDBH) {
            // This is a second delete path for the same table, keyed by a CZWDBH string instead of
            // a record GUID. Like the GUID delete above, it returns an int and does not check its
            // key before sending.
            return base.Channel.DeleteSB_YBNSR_ZZSGJBByCZWDBH(userEntity, CZWDBH);
        }
        
        public SB_YBNSR_ZZS_NCPFB1Entity QuerySB_YBNSR_ZZS_NCPFB1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            // Repeated calls make a new round trip each time, because the client keeps no copy of
            // earlier results.
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB1ByGUID(userEntity, queryGUID);
        }
        
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity) {
            // Update and delete are forwarded for the CDD_BT entity. The MX1, MX2 and MX3 groups
            // that follow each have their own entity type and their own set of six operations.
            return base.Channel.UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(userEntity, deleteGUID);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX1Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(userEntity, queryGUID);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX1Entity[] QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All(userEntity);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX1Entity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(userEntity, deleteGUID);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX2Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            // MX2 uses the same six-operation layout as MX1, and only the entity type and
            // operation names change. The two types are not interchangeable in these calls.
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX2Entity[] QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All(userEntity);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX2Entity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(userEntity, deleteGUID);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX3Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(userEntity, queryGUID);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX3Entity[] QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All(userEntity);
        }
        
        public SB_YBNSR_ZZS_DLQY_CDD_MX3Entity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(userEntity, deleteGUID);
        }
        
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            // The TLQY_XXCDD MX1 and MX2 groups repeat the six-operation layout with their own
            // entity types. These types are separate from the DLQY_CDD types above, even where the
            // suffix matches.
            return base.Channel.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(userEntity, queryGUID);
        }
        
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity[] QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All(userEntity);
        }
        
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(userEntity, deleteGUID);
        }
        
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity[] QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All(userEntity);
        }
        
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(userEntity, deleteGUID);
        }
        
        public SB_JBYBEntity QuerySB_JBYBByGUID(UserManagementEntity userEntity, string queryGUID) {
            // Like every call here, this goes through the single channel held by this client
            // instance, and ClientBase opens that channel on first use if it was not opened
            // explicitly.
            return base.Channel.QuerySB_JBYBByGUID(userEntity, queryGUID);
        }
        
        public SB_JBYBEntity[] QuerySB_JBYBAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_JBYBAll(userEntity);
        }
        
        public SB_JBYBEntity[] ScreenSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity) {
            return base.Channel.ScreenSB_JBYB(userEntity, entity);
        }
        
        public int InsertSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity) {
            return base.Channel.InsertSB_JBYB(userEntity, entity);
        }
        
        public int UpdateSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity) {
            return base.Channel.UpdateSB_JBYB(userEntity, entity);
        }
        
        public int DeleteSB_JBYB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_JBYB(userEntity, deleteGUID);
        }
        
        public SB_SMALL_ZZSSBTESTZBEntity QuerySB_SMALL_ZZSSBTESTZBByGUID(UserManagementEntity userEntity, string queryGUID) {
            // The ZZSSBTESTZB and ZZSSBTESTBT groups use separate entity types, so an entity from
            // one cannot be passed to the other's operations.
            return base.Channel.QuerySB_SMALL_ZZSSBTESTZBByGUID(userEntity, queryGUID);
        }
        
        public SB_SMALL_ZZSSBTESTZBEntity[] QuerySB_SMALL_ZZSSBTESTZBAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTZBAll(userEntity);
        }
        
        public SB_SMALL_ZZSSBTESTZBEntity[] ScreenSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBTESTZB(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBTESTZB(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBTESTZB(userEntity, entity);
        }
        
        public int DeleteSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTZB(userEntity, deleteGUID);
        }
        
        public SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBTESTBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTBTByGUID(userEntity, queryGUID);
        }
        
        public SB_SMALL_ZZSSBTESTBTEntity[] ScreenSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBTESTBT(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBTESTBT(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBTESTBT(userEntity, entity);
        }
        
        public int DeleteSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTBT(userEntity, deleteGUID);
        }
        
        public SB_SMALL_ZZSSBTESTFB1MX1Entity QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUID(UserManagementEntity userEntity, string queryGUID) {
            // The operation names say FB1_KC3, but the entity type is
            // SB_SMALL_ZZSSBTESTFB1MX1Entity. The type is what the contract serializes, so code
            // handling these results should work with MX1.
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUID(userEntity, queryGUID);
        }
        
        public SB_SMALL_ZZSSBTESTFB1MX1Entity[] QuerySB_SMALL_ZZSSBTESTFB1_KC3All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_KC3All(userEntity);
        }
        
        public SB_SMALL_ZZSSBTESTFB1MX1Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBTESTFB1_KC3(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBTESTFB1_KC3(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBTESTFB1_KC3(userEntity, entity);
        }
        
        public int DeleteSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBTESTFB1_KC3(userEntity, deleteGUID);
        }
        
        public SB_SMALL_ZZSSBTESTFB1MX2Entity QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUID(UserManagementEntity userEntity, string queryGUID) {
            // In the same way, the FB1_JS3 operations carry SB_SMALL_ZZSSBTESTFB1MX2Entity, so in
            // this client KC3 pairs with MX1 and JS3 with MX2.
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUID(userEntity, queryGUID);
        }
        
        public SB_SMALL_ZZSSBTESTFB1MX2Entity[] QuerySB_SMALL_ZZSSBTESTFB1_JS3All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBTESTFB1_JS3All(userEntity);
        }
        
        public SB_SMALL_ZZSSBTESTFB1MX2Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity) {
            // Like the rest, this returns the channel's array directly, with no client-side
            // filtering, sorting or null substitution.
            return base.Channel.ScreenSB_SMALL_ZZSSBTESTFB1_JS3(userEntity, entity);
        }
    }
}
