/*
 * Forwards calls to a remote service. Each method passes its arguments unchanged to the operation
 * of the same name on the channel that ClientBase builds for IMibetoService, and returns whatever
 * that operation returns. Nothing is checked, cached or converted locally. Most operations take
 * the caller's UserManagementEntity first, followed by an entity, a string key or a filter entity.
 * A few take no user entity at all. All methods share the one base-class channel, so its state
 * decides whether any call succeeds. After a fault the client must be aborted and recreated, not
 * reused.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoService.IMibetoService>, Mibeto.KJPT.Client.Server.MibetoService.IMibetoService {
        
        /// <summary>
        /// Insert and Update return the integer the service produces without reading it, so any
        /// meaning, such as a count of affected rows, is defined by the service alone. The entity
        /// and userEntity are serialized when the call is made. Changes made to either object
        /// afterwards do not reach the service.
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity) {
            return base.Channel.InsertSB_JMQYCGWGQYXXBGB_MX4(userEntity, entity);
        }
        
        /// <summary>
        /// Update sends the whole entity, not only changed fields. The service gets every property
        /// value the caller's object holds at call time.
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity) {
            return base.Channel.UpdateSB_JMQYCGWGQYXXBGB_MX4(userEntity, entity);
        }
        
        /// <summary>
        /// Delete names the record only by the deleteGUID string. It is sent as given, so a null or
        /// empty key reaches the service unchecked.
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_JMQYCGWGQYXXBGB_MX4(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// The ByGUID form returns a single entity and the All form returns an array. Whether an
        /// unknown key yields null, an empty result or a fault is decided by the service, not by
        /// this wrapper.
        /// </summary>
        public SB_SKWGQYXXBGB_BTEntity QuerySB_SKWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SKWGQYXXBGB_BTByGUID(userEntity, queryGUID);
        }
        
        public SB_SKWGQYXXBGB_BTEntity[] QuerySB_SKWGQYXXBGB_BTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SKWGQYXXBGB_BTAll(userEntity);
        }
        
        /// <summary>
        /// Screen sends an entity of the same type as its results, to serve as a filter. Which
        /// populated fields take part in matching, and how, is decided on the service side.
        /// </summary>
        public SB_SKWGQYXXBGB_BTEntity[] ScreenSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity) {
            return base.Channel.ScreenSB_SKWGQYXXBGB_BT(userEntity, entity);
        }
        
        /// <summary>
        /// Like every Insert here, this relies on the service to assign or check keys. No local
        /// check for duplicates exists, so inserting the same entity twice makes two separate
        /// requests.
        /// </summary>
        public int InsertSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity) {
            return base.Channel.InsertSB_SKWGQYXXBGB_BT(userEntity, entity);
        }
        
        public int UpdateSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity) {
            return base.Channel.UpdateSB_SKWGQYXXBGB_BT(userEntity, entity);
        }
        
        public int DeleteSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SKWGQYXXBGB_BT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Same Query, Screen, Insert, Update and Delete pattern as the group above, for
        /// SB_SKWGLRFPEntity. Each call is its own request, so a sequence such as Delete then
        /// Insert is not atomic from the client's side.
        /// </summary>
        public SB_SKWGLRFPEntity QuerySB_SKWGLRFPByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SKWGLRFPByGUID(userEntity, queryGUID);
        }
        
        public SB_SKWGLRFPEntity[] QuerySB_SKWGLRFPAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SKWGLRFPAll(userEntity);
        }
        
        public SB_SKWGLRFPEntity[] ScreenSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity) {
            return base.Channel.ScreenSB_SKWGLRFP(userEntity, entity);
        }
        
        public int InsertSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity) {
            return base.Channel.InsertSB_SKWGLRFP(userEntity, entity);
        }
        
        public int UpdateSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity) {
            return base.Channel.UpdateSB_SKWGLRFP(userEntity, entity);
        }
        
        public int DeleteSB_SKWGLRFP(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SKWGLRFP(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Same six-operation pattern for SB_CYSKWGQYDZGJMGDCGXXEntity, with GUID strings for
        /// single reads and deletes.
        /// </summary>
        public SB_CYSKWGQYDZGJMGDCGXXEntity QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(userEntity, queryGUID);
        }
        
        public SB_CYSKWGQYDZGJMGDCGXXEntity[] QuerySB_CYSKWGQYDZGJMGDCGXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_CYSKWGQYDZGJMGDCGXXAll(userEntity);
        }
        
        public SB_CYSKWGQYDZGJMGDCGXXEntity[] ScreenSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity) {
            return base.Channel.ScreenSB_CYSKWGQYDZGJMGDCGXX(userEntity, entity);
        }
        
        public int InsertSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity) {
            return base.Channel.InsertSB_CYSKWGQYDZGJMGDCGXX(userEntity, entity);
        }
        
        public int UpdateSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity) {
            return base.Channel.UpdateSB_CYSKWGQYDZGJMGDCGXX(userEntity, entity);
        }
        
        public int DeleteSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_CYSKWGQYDZGJMGDCGXX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Saves a whole report in one request. The listReport container and the isFirstSave flag
        /// go through unchanged, and the service's string result is returned as is. The flag's
        /// effect, for example insert versus replace, is up to the service, so callers must pass it
        /// accurately.
        /// </summary>
        public string SaveTheSKWGQYtAXReport(UserManagementEntity userEntity, SaveTheSKWGQYtAXReportEntity listReport, bool isFirstSave) {
            return base.Channel.SaveTheSKWGQYtAXReport(userEntity, listReport, isFirstSave);
        }
        
        /// <summary>
        /// Removes a saved report by its SBZBZJ key and returns the service's bool. A transport or
        /// service failure surfaces as an exception from the channel, not as false, so callers must
        /// handle both.
        /// </summary>
        public bool DeleteTheSKWGQYtAXReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteTheSKWGQYtAXReport(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// Query, Screen, Insert, Update and Delete for SB_SMALL_ZZSSBBTEntity. These follow the
        /// same argument order as the groups above.
        /// </summary>
        public SB_SMALL_ZZSSBBTEntity QuerySB_SMALL_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBBTByGUID(userEntity, queryGUID);
        }
        
        public SB_SMALL_ZZSSBBTEntity[] ScreenSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBBT(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBBT(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBBT(userEntity, entity);
        }
        
        public int DeleteSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBBT(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Same operation set for SB_SMALL_ZZSSBFB1Entity, keyed by GUID strings.
        /// </summary>
        public SB_SMALL_ZZSSBFB1Entity QuerySB_SMALL_ZZSSBFB1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBFB1ByGUID(userEntity, queryGUID);
        }
        
        public SB_SMALL_ZZSSBFB1Entity[] ScreenSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBFB1(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBFB1(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBFB1(userEntity, entity);
        }
        
        public int DeleteSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBFB1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Query, Query-all, Screen, Insert and Update for SB_SMALL_ZZSSBFB1MX2Entity. Every
        /// argument is forwarded exactly as received.
        /// </summary>
        public SB_SMALL_ZZSSBFB1MX2Entity QuerySB_SMALL_ZZSSBFB1MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBFB1MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_SMALL_ZZSSBFB1MX2Entity[] QuerySB_SMALL_ZZSSBFB1MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBFB1MX2All(userEntity);
        }
        
        public SB_SMALL_ZZSSBFB1MX2Entity[] ScreenSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBFB1MX2(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBFB1MX2(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBFB1MX2(userEntity, entity);
        }
        
        /// <summary>
        /// Insert and Update for US_YHGNGLEntity take the usual pair of user entity and payload
        /// entity.
        /// </summary>
        public int InsertUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity) {
            return base.Channel.InsertUS_YHGNGL(userEntity, entity);
        }
        
        public int UpdateUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity) {
            return base.Channel.UpdateUS_YHGNGL(userEntity, entity);
        }
        
        /// <summary>
        /// Delete needs two keys, delZJ_YHGNGL then delZJ_QYJSGX. Both are strings, so swapping
        /// them still compiles but sends each key in the other's slot.
        /// </summary>
        public int DeleteUS_YHGNGL(UserManagementEntity userEntity, string delZJ_YHGNGL, string delZJ_QYJSGX) {
            return base.Channel.DeleteUS_YHGNGL(userEntity, delZJ_YHGNGL, delZJ_QYJSGX);
        }
        
        /// <summary>
        /// Sends the reportName and userCustomPrintDataXML strings as given. The XML is neither
        /// parsed nor validated here. The method returns nothing, so the caller learns of a failure
        /// only through an exception.
        /// </summary>
        public void WriteUserCustomPrintData(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML) {
            base.Channel.WriteUserCustomPrintData(userEntity, yhglGUID, reportName, userCustomPrintDataXML);
        }
        
        /// <summary>
        /// Same signature as WriteUserCustomPrintData but a distinct service operation. Callers
        /// pick one by name, because the compiler cannot tell the argument lists apart.
        /// </summary>
        public void WriteUserCustomPrintDataini(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML) {
            base.Channel.WriteUserCustomPrintDataini(userEntity, yhglGUID, reportName, userCustomPrintDataXML);
        }
        
        /// <summary>
        /// Forwards a whole UserCustomPrintDataEntity and returns nothing to the caller.
        /// </summary>
        public void HelloUserCustomPrintDataEntity(UserManagementEntity userEntity, UserCustomPrintDataEntity userCustomPrintDataEntity) {
            base.Channel.HelloUserCustomPrintDataEntity(userEntity, userCustomPrintDataEntity);
        }
        
        /// <summary>
        /// Takes only the yhglGUID string, with no UserManagementEntity, and returns the service's
        /// string array unchanged.
        /// </summary>
        public string[] ReadUserCustomPrintDataN(string yhglGUID) {
            return base.Channel.ReadUserCustomPrintDataN(yhglGUID);
        }
        
        /// <summary>
        /// Needs no UserManagementEntity, so a caller can use it without holding one. The
        /// searchKey, password and loginIp strings are forwarded as plain arguments, and the
        /// service's LoginResultEntity is returned.
        /// </summary>
        public LoginResultEntity UserLoginForOther(string searchKey, string password, string loginIp) {
            return base.Channel.UserLoginForOther(searchKey, password, loginIp);
        }
        
        /// <summary>
        /// Uses the same filter type as ScreenUS_YHDLJLGL below but returns one entity instead of
        /// an array. The service picks which record that is.
        /// </summary>
        public US_YHDLJLGLEntity ScreenMaxLoginTimeForUser(UserManagementEntity userEntity, US_YHDLJLGLEntity entity) {
            return base.Channel.ScreenMaxLoginTimeForUser(userEntity, entity);
        }
        
        public US_YHDLJLGLEntity[] ScreenUS_YHDLJLGL(UserManagementEntity userEntity, US_YHDLJLGLEntity entity) {
            return base.Channel.ScreenUS_YHDLJLGL(userEntity, entity);
        }
        
        /// <summary>
        /// These three calls take no user entity. Update reads its key from inside the entity,
        /// while Query takes the NSRSBH string directly. Callers therefore need the key in both
        /// forms.
        /// </summary>
        public int UpdateSB_USERPASSWORDWRONGByNSRSBH(SB_USERPASSWORDWRONGEntity Entity) {
            return base.Channel.UpdateSB_USERPASSWORDWRONGByNSRSBH(Entity);
        }
        
        public int InsertSB_USERPASSWORDWRONG(SB_USERPASSWORDWRONGEntity Entity) {
            return base.Channel.InsertSB_USERPASSWORDWRONG(Entity);
        }
        
        public SB_USERPASSWORDWRONGEntity QuerySB_USERPASSWORDWRONGByNSRSBH(string NSRSBH) {
            return base.Channel.QuerySB_USERPASSWORDWRONGByNSRSBH(NSRSBH);
        }
        
        /// <summary>
        /// In this group userEntity identifies the caller. Where a second UserManagementEntity
        /// appears, it is the record being searched for, inserted or changed. The types allow the
        /// same object in both slots, and the service then sees one value used two ways.
        /// </summary>
        public UserManagementEntity QueryUserManagementByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUserManagementByGUID(userEntity, queryGUID);
        }
        
        public UserManagementEntity[] QueryUserManagementAll(UserManagementEntity userEntity) {
            return base.Channel.QueryUserManagementAll(userEntity);
        }
        
        /// <summary>
        /// Looks up by the DLID string and returns an array, not a single entity. The service
        /// decides how many matches are possible.
        /// </summary>
        public UserManagementEntity[] QueryUserManagementByDLID(UserManagementEntity userEntity, string DLID) {
            return base.Channel.QueryUserManagementByDLID(userEntity, DLID);
        }
        
        public UserManagementEntity[] ScreenUserManagement(UserManagementEntity userEntity, UserManagementEntity entity) {
            return base.Channel.ScreenUserManagement(userEntity, entity);
        }
        
        /// <summary>
        /// ScreenUserManagementYHGL, ScreenUserManageYHQY and UpdateUserManagementYHGL share
        /// signatures with ScreenUserManagement and UpdateUserManagement but are separate service
        /// operations. Choosing the right name is the caller's job.
        /// </summary>
        public UserManagementEntity[] ScreenUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity) {
            return base.Channel.ScreenUserManagementYHGL(userEntity, entity);
        }
        
        public int InsertUserManagement(UserManagementEntity userEntity, UserManagementEntity entity) {
            return base.Channel.InsertUserManagement(userEntity, entity);
        }
        
        public int UpdateUserManagement(UserManagementEntity userEntity, UserManagementEntity entity) {
            return base.Channel.UpdateUserManagement(userEntity, entity);
        }
        
        public UserManagementEntity[] ScreenUserManageYHQY(UserManagementEntity userEntity, UserManagementEntity entity) {
            return base.Channel.ScreenUserManageYHQY(userEntity, entity);
        }
        
        public int UpdateUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity) {
            return base.Channel.UpdateUserManagementYHGL(userEntity, entity);
        }
        
        /// <summary>
        /// Deletes a UserManagementEntity by its GUID string, passed unchanged.
        /// </summary>
        public int DeleteUserManagement(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUserManagement(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Query-all and Screen for US_YHWTGLEntity return arrays from the service as received.
        /// </summary>
        public US_YHWTGLEntity[] QueryUS_YHWTGLAll(UserManagementEntity userEntity) {
            return base.Channel.QueryUS_YHWTGLAll(userEntity);
        }
        
        public US_YHWTGLEntity[] ScreenUS_YHWTGL(UserManagementEntity userEntity, US_YHWTGLEntity entity) {
            return base.Channel.ScreenUS_YHWTGL(userEntity, entity);
        }
        
        /// <summary>
        /// The orderCondition integer is forwarded without range checks. The values it accepts and
        /// the order each one gives are defined by the service.
        /// </summary>
        public US_YHWTGLEntity[] ScreenUS_YHWTGLandUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTGLEntity entity, int orderCondition) {
            return base.Channel.ScreenUS_YHWTGLandUS_YHWTJLJL(userEntity, entity, orderCondition);
        }
        
        public int UpdateUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTJLJLEntity entity) {
            return base.Channel.UpdateUS_YHWTJLJL(userEntity, entity);
        }
        
        /// <summary>
        /// Sends the US_YHWTGLEntity and the US_YHWTJLJLEntity together in one request. Calling
        /// UpdateUS_YHWTJLJL instead sends only the second kind.
        /// </summary>
        public void SaveYHWTGLInfo(UserManagementEntity userEntity, US_YHWTGLEntity entity, US_YHWTJLJLEntity entityJL) {
            base.Channel.SaveYHWTGLInfo(userEntity, entity, entityJL);
        }
        
        /// <summary>
        /// Only read access is wrapped here for SB_QYSDSBLBTEntity and SB_QYSDSBLMXEntity: Query by
        /// GUID and Screen. Changes go through the report Save and Delete pair below.
        /// </summary>
        public SB_QYSDSBLBTEntity QuerySB_QYSDSBLBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_QYSDSBLBTByGUID(userEntity, queryGUID);
        }
        
        public SB_QYSDSBLBTEntity[] ScreenSB_QYSDSBLBT(UserManagementEntity userEntity, SB_QYSDSBLBTEntity entity) {
            return base.Channel.ScreenSB_QYSDSBLBT(userEntity, entity);
        }
        
        public SB_QYSDSBLMXEntity QuerySB_QYSDSBLMXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_QYSDSBLMXByGUID(userEntity, queryGUID);
        }
        
        public SB_QYSDSBLMXEntity[] ScreenSB_QYSDSBLMX(UserManagementEntity userEntity, SB_QYSDSBLMXEntity entity) {
            return base.Channel.ScreenSB_QYSDSBLMX(userEntity, entity);
        }
        
        /// <summary>
        /// The flag is named IsFirstSave here, but it is passed by position, so the different
        /// capitalisation does not change what the service receives.
        /// </summary>
        public string SaveCorporateIncomeTaxBReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxBReportEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveCorporateIncomeTaxBReport(userEntity, listReport, IsFirstSave);
        }
        
        /// <summary>
        /// Returns the service's bool for the SBZBZJ key. Exceptions, not false, signal a failed
        /// call.
        /// </summary>
        public bool DeleteCorporateIncomeTaxBReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteCorporateIncomeTaxBReport(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// Read-only Query and Screen pairs for the SB_XFS_XQCZB, XQCFB1 and XQCFB2 entities.
        /// </summary>
        public SB_XFS_XQCZBEntity QuerySB_XFS_XQCZBByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_XQCZBByGUID(userEntity, queryGUID);
        }
        
        public SB_XFS_XQCZBEntity[] ScreenSB_XFS_XQCZB(UserManagementEntity userEntity, SB_XFS_XQCZBEntity entity) {
            return base.Channel.ScreenSB_XFS_XQCZB(userEntity, entity);
        }
        
        public SB_XFS_XQCFB1Entity QuerySB_XFS_XQCFB1ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_XQCFB1ByGUID(userEntity, queryGUID);
        }
        
        public SB_XFS_XQCFB1Entity[] ScreenSB_XFS_XQCFB1(UserManagementEntity userEntity, SB_XFS_XQCFB1Entity entity) {
            return base.Channel.ScreenSB_XFS_XQCFB1(userEntity, entity);
        }
        
        public SB_XFS_XQCFB2Entity QuerySB_XFS_XQCFB2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_XFS_XQCFB2ByGUID(userEntity, queryGUID);
        }
        
        public SB_XFS_XQCFB2Entity[] ScreenSB_XFS_XQCFB2(UserManagementEntity userEntity, SB_XFS_XQCFB2Entity entity) {
            return base.Channel.ScreenSB_XFS_XQCFB2(userEntity, entity);
        }
        
        /// <summary>
        /// Save and Delete pair for the SaveConsumptionTaxLittleCarEntity container. It follows the
        /// same string and bool return convention as the other report pairs.
        /// </summary>
        public string SaveConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, SaveConsumptionTaxLittleCarEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveConsumptionTaxReportForLittleCar(userEntity, listReport, IsFirstSave);
        }
        
        public bool DeleteConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteConsumptionTaxReportForLittleCar(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// Screen-only access for the SB_XFS_YL entities. Each takes a filter of the same type it
        /// returns.
        /// </summary>
        public SB_XFS_YLZBEntity[] ScreenSB_XFS_YLZB(UserManagementEntity userEntity, SB_XFS_YLZBEntity entity) {
            return base.Channel.ScreenSB_XFS_YLZB(userEntity, entity);
        }
        
        public SB_XFS_YLFB1Entity[] ScreenSB_XFS_YLFB1(UserManagementEntity userEntity, SB_XFS_YLFB1Entity entity) {
            return base.Channel.ScreenSB_XFS_YLFB1(userEntity, entity);
        }
        
        public SB_XFS_YLFB2Entity[] ScreenSB_XFS_YLFB2(UserManagementEntity userEntity, SB_XFS_YLFB2Entity entity) {
            return base.Channel.ScreenSB_XFS_YLFB2(userEntity, entity);
        }
        
        public SB_XFS_YLFB3Entity[] ScreenSB_XFS_YLFB3(UserManagementEntity userEntity, SB_XFS_YLFB3Entity entity) {
            return base.Channel.ScreenSB_XFS_YLFB3(userEntity, entity);
        }
        
        /// <summary>
        /// Save and Delete pair for the SaveConsumptionTaxSmokeEntity container. Save returns the
        /// service's string and Delete the service's bool.
        /// </summary>
        public string SaveConsumptionTaxReportForSmoke(UserManagementEntity userEntity, SaveConsumptionTaxSmokeEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveConsumptionTaxReportForSmoke(userEntity, listReport, IsFirstSave);
        }
        
        public bool DeleteConsumptionTaxReportForSmoke(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteConsumptionTaxReportForSmoke(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// ScreenUS_GNGLForManager and ScreenUS_GNGL take identical arguments but are distinct
        /// operations. The results may differ depending on which one the caller picks.
        /// </summary>
        public US_GNGLEntity[] ScreenUS_GNGLForManager(UserManagementEntity userEntity, US_GNGLEntity entity) {
            return base.Channel.ScreenUS_GNGLForManager(userEntity, entity);
        }
        
        public US_GNGLEntity[] ScreenUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity) {
            return base.Channel.ScreenUS_GNGL(userEntity, entity);
        }
        
        public int InsertUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity) {
            return base.Channel.InsertUS_GNGL(userEntity, entity);
        }
        
        public int UpdateUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity) {
            return base.Channel.UpdateUS_GNGL(userEntity, entity);
        }
        
        /// <summary>
        /// Sends every entity in delList in one request and returns the service's integer. An empty
        /// or null array is forwarded as is.
        /// </summary>
        public int DeleteUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity[] delList) {
            return base.Channel.DeleteUS_GNGL(userEntity, delList);
        }
        
        /// <summary>
        /// Unlike most calls here, this one and QueryGetChildren take no UserManagementEntity.
        /// QueryGetChildren takes the parentid string and returns an array.
        /// </summary>
        public US_GNGLEntity[] QueryUS_GNGLAll() {
            return base.Channel.QueryUS_GNGLAll();
        }
        
        public US_GNGLEntity[] QueryGetChildren(string parentid) {
            return base.Channel.QueryGetChildren(parentid);
        }
        
        /// <summary>
        /// Query, Screen, Insert, Update and Delete for US_JSGLEntity, following the usual argument
        /// order.
        /// </summary>
        public US_JSGLEntity QueryUS_JSGLByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_JSGLByGUID(userEntity, queryGUID);
        }
        
        public US_JSGLEntity[] ScreenUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity) {
            return base.Channel.ScreenUS_JSGL(userEntity, entity);
        }
        
        public int InsertUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity) {
            return base.Channel.InsertUS_JSGL(userEntity, entity);
        }
        
        public int UpdateUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity) {
            return base.Channel.UpdateUS_JSGL(userEntity, entity);
        }
        
        public int DeleteUS_JSGL(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_JSGL(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Screen keeps the usual order, but DeleteUS_JSGNGX and InsertUS_JSGNGX take userEntity
        /// last. Any code that copies a call pattern from the other methods must reorder its
        /// arguments.
        /// </summary>
        public US_JSGNGXEntity[] ScreenUS_JSGNGX(UserManagementEntity userEntity, US_JSGNGXEntity entity) {
            return base.Channel.ScreenUS_JSGNGX(userEntity, entity);
        }
        
        public int DeleteUS_JSGNGX(US_JSGNGXEntity[] delList, UserManagementEntity userEntity) {
            return base.Channel.DeleteUS_JSGNGX(delList, userEntity);
        }
        
        /// <summary>
        /// Sends insList and delList in one request. The order in which the service applies them is
        /// set by the service, not by this client.
        /// </summary>
        public int InsertUS_JSGNGX(US_JSGNGXEntity[] insList, US_JSGNGXEntity[] delList, UserManagementEntity userEntity) {
            return base.Channel.InsertUS_JSGNGX(insList, delList, userEntity);
        }
        
        /// <summary>
        /// The Insert, Update, Delete and Screen wrappers below are named with CSGLLX, yet they
        /// carry US_CSLXGLEntity values or keys. This is the same type that QueryUS_CSLXGLAll
        /// returns.
        /// </summary>
        public US_CSLXGLEntity[] QueryUS_CSLXGLAll(UserManagementEntity userEntity) {
            return base.Channel.QueryUS_CSLXGLAll(userEntity);
        }
        
        public int InsertUS_CSGLLX(UserManagementEntity userEntity, US_CSLXGLEntity entity) {
            return base.Channel.InsertUS_CSGLLX(userEntity, entity);
        }
        
        public int UpdateUS_CSGLLX(UserManagementEntity userEntity, US_CSLXGLEntity entity) {
            return base.Channel.UpdateUS_CSGLLX(userEntity, entity);
        }
        
        public int DeleteUS_CSGLLX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_CSGLLX(userEntity, deleteGUID);
        }
        
        public US_CSLXGLEntity[] ScreenUS_CSGLLXS(UserManagementEntity userEntity, US_CSLXGLEntity entity) {
            return base.Channel.ScreenUS_CSGLLXS(userEntity, entity);
        }
        
        /// <summary>
        /// Takes no UserManagementEntity, so it is callable without a user entity, unlike
        /// ScreenUS_CSGL below.
        /// </summary>
        public US_CSGLEntity[] ScreenUS_CSGLNotLogin(US_CSGLEntity entity) {
            return base.Channel.ScreenUS_CSGLNotLogin(entity);
        }
        
        public US_CSGLEntity[] ScreenUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity) {
            return base.Channel.ScreenUS_CSGL(userEntity, entity);
        }
        
        /// <summary>
        /// Takes and returns US_CSGLEntity, the same types as ScreenUS_CSGL, but reaches a separate
        /// service operation.
        /// </summary>
        public US_CSGLEntity[] ScreenUS_SYXXWH(UserManagementEntity userEntity, US_CSGLEntity entity) {
            return base.Channel.ScreenUS_SYXXWH(userEntity, entity);
        }
        
        public int InsertUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity) {
            return base.Channel.InsertUS_CSGL(userEntity, entity);
        }
        
        public int UpdateUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity) {
            return base.Channel.UpdateUS_CSGL(userEntity, entity);
        }
        
        public int DeleteUS_CSGL(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_CSGL(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Filters by the stCSLXBM string instead of a filter entity, and returns an array.
        /// </summary>
        public US_CSGLEntity[] ScreenUS_CSGLByLXBM(UserManagementEntity userEntity, string stCSLXBM) {
            return base.Channel.ScreenUS_CSGLByLXBM(userEntity, stCSLXBM);
        }
        
        /// <summary>
        /// Takes no arguments and returns a single US_CSGLEntity chosen by the service.
        /// </summary>
        public US_CSGLEntity QueryAccessConnString() {
            return base.Channel.QueryAccessConnString();
        }
        
        /// <summary>
        /// Uses the same report container type as SaveAnnualIncomeTaxReport, plus the ZBZJ string.
        /// It returns the service's string unchanged.
        /// </summary>
        public string UpdateQYCZ(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, string ZBZJ) {
            return base.Channel.UpdateQYCZ(userEntity, listReport, ZBZJ);
        }
        
        /// <summary>
        /// Save and Delete pairs for annual, year-connection, FZJG and HGWS reports follow one
        /// convention. Save takes a container and isFirstSave and returns a string. Delete takes
        /// SBZBZJ and returns a bool.
        /// </summary>
        public string SaveAnnualIncomeTaxReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, bool isFirstSave) {
            return base.Channel.SaveAnnualIncomeTaxReport(userEntity, listReport, isFirstSave);
        }
        
        public bool DeleteAnnualIncomeTaxReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteAnnualIncomeTaxReport(userEntity, SBZBZJ);
        }
        
        public string SaveYearConnectionTaxReport(UserManagementEntity userEntity, SaveYearConnectionTaxReportEntity listReport, bool isFirstSave) {
            return base.Channel.SaveYearConnectionTaxReport(userEntity, listReport, isFirstSave);
        }
        
        public bool DeleteYearConnectionTaxReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteYearConnectionTaxReport(userEntity, SBZBZJ);
        }
        
        public string SaveAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave) {
            return base.Channel.SaveAnnualIncomeTaxFZJGReport(userEntity, listReport, isFirstSave);
        }
        
        public bool DeleteAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteAnnualIncomeTaxFZJGReport(userEntity, SBZBZJ);
        }
        
        public string SaveHGWSReport(UserManagementEntity userEntity, SaveHGWSReportEntity listReport, bool isFirstSave) {
            return base.Channel.SaveHGWSReport(userEntity, listReport, isFirstSave);
        }
        
        public bool DeleteHGWSReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteHGWSReport(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// Only Update and Delete are wrapped here for SB_YBNSR_ZZSDXQYFZJG_MX1Entity. Both forward
        /// their arguments unchanged.
        /// </summary>
        public int UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Full Query, Query-all, Screen, Insert, Update and Delete set for
        /// SB_YBNSR_ZZSDXQYFZJG_MX2Entity.
        /// </summary>
        public SB_YBNSR_ZZSDXQYFZJG_MX2Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(userEntity, queryGUID);
        }
        
        public SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] QuerySB_YBNSR_ZZSDXQYFZJG_MX2All(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZSDXQYFZJG_MX2All(userEntity);
        }
        
        public SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZSDXQYFZJG_MX2(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Query, Query-all, Screen and Insert for SB_YBNSR_ZZSHZNSQY_FZJGXXEntity. Like every
        /// wrapper in this class, they return the service's result as received.
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_FZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(userEntity, queryGUID);
        }
        
        public SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll(userEntity);
        }
        
        public SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity) {
            return base.Channel.InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(userEntity, entity);
        }
    }
}
