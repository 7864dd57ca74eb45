/*
 * Acts as a client-side proxy: every method here passes its arguments, unchanged and in the same
 * order, to the operation of the same name on base.Channel and returns whatever that call returns.
 * The channel comes from System.ServiceModel.ClientBase, which creates and opens it on first use,
 * so no method needs setup beyond constructing the client. The class holds no state of its own and
 * adds no validation, caching or retry. Serialization, timeouts and faults are therefore handled
 * entirely by WCF, and any failure reaches the caller as an exception.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<IMibetoService>, IMibetoService {
        
        /// <summary>
        /// Most operations take a UserManagementEntity as their first argument and send it with the
        /// request. Nothing here checks it, so a null or half-filled entity is serialized and sent
        /// as it is. The int result is whatever the service reports; this class gives it no
        /// meaning.
        /// </summary>
        public int UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity) {
            // The call is synchronous: it blocks the calling thread until the reply arrives or the
            // binding's send timeout expires, which raises a TimeoutException.
            return base.Channel.UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(userEntity, entity);
        }
        
        /// <summary>
        /// The key goes out as a plain string. Null, empty or malformed values are not rejected
        /// locally, so any error for them can only come back from the service.
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Whatever the service returns for the key, including null, is handed back directly.
        /// Callers should therefore check for null before reading fields.
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_ZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The whole result set arrives in one reply message. A reply larger than the binding's
        /// receive quota fails with a CommunicationException; it is not cut short.
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll(userEntity);
        }
        
        /// <summary>
        /// The entity in the second argument is sent to the service with this Screen call. The
        /// proxy does not inspect or change it, and it hands back the array as received.
        /// </summary>
        public SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(userEntity, entity);
        }
        
        /// <summary>
        /// Insert, Update and Delete for this table share the same argument shape as the FZJGXX
        /// pair above. Only the entity type and operation name differ, so it is easy to call the
        /// wrong one.
        /// </summary>
        public int InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity) {
            return base.Channel.InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(userEntity, entity);
        }
        
        /// <summary>
        /// A failed call leaves the client in the Faulted state. Later calls on the same instance
        /// then throw CommunicationObjectFaultedException, and a new client must be created.
        /// </summary>
        public int DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// Returns a single entity looked up by key; a missing record comes back as whatever the
        /// service sends, possibly null.
        /// </summary>
        public SB_SBZBEntity QuerySB_SBZBByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SBZBByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The Save operations return a string and take an IsFirstSave flag. The proxy forwards the
        /// flag as given and does not track earlier saves, so the caller must decide whether this
        /// save is the first.
        /// </summary>
        public string SaveCombinedFinancialStatementReport(UserManagementEntity userEntity, SaveCombinedFinancialStatementEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveCombinedFinancialStatementReport(userEntity, listReport, IsFirstSave);
        }
        
        /// <summary>
        /// Same shape as the combined save above, with a different entity type.
        /// </summary>
        public string SaveFinancialStatementReport(UserManagementEntity userEntity, SaveFinancialStatementEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveFinancialStatementReport(userEntity, listReport, IsFirstSave);
        }
        
        public string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveVATGeneralTaxpayerReport(userEntity, listReport, IsFirstSave);
        }
        
        /// <summary>
        /// The entity type names this Save operation's payload; an entity of the wrong type will
        /// not compile, because every Save has its own parameter type.
        /// </summary>
        public string SaveVATDeclareInAdvance(UserManagementEntity userEntity, SaveVATDeclareInAdvanceEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveVATDeclareInAdvance(userEntity, listReport, IsFirstSave);
        }
        
        /// <summary>
        /// Takes one more string, CWBBLB_DM, after the flag. DeleteFinancialEnterprisesReport takes
        /// the same extra argument, and the proxy does not check that the two calls use the same
        /// value.
        /// </summary>
        public string SaveFinancialEnterprisesReport(UserManagementEntity userEntity, SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave, string CWBBLB_DM) {
            return base.Channel.SaveFinancialEnterprisesReport(userEntity, listReport, IsFirstSave, CWBBLB_DM);
        }
        
        public string SaveCorporateIncomeTaxAReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxAReportEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveCorporateIncomeTaxAReport(userEntity, listReport, IsFirstSave);
        }
        
        /// <summary>
        /// The extra string, reportCategory, is also expected by DeleteCulturalUndertakingReport.
        /// </summary>
        public string SaveCulturalUndertakingReport(UserManagementEntity userEntity, SaveCulturalUndertakingEntity listReport, bool IsFirstSave, string reportCategory) {
            return base.Channel.SaveCulturalUndertakingReport(userEntity, listReport, IsFirstSave, reportCategory);
        }
        
        /// <summary>
        /// KSBXFSFLDM is also a parameter of DeleteConsumptionTaxReport and is forwarded unchanged
        /// here.
        /// </summary>
        public string SaveConsumptionTaxReport(UserManagementEntity userEntity, SaveConsumptionTaxReportEntity listReport, bool IsFirstSave, string KSBXFSFLDM) {
            return base.Channel.SaveConsumptionTaxReport(userEntity, listReport, IsFirstSave, KSBXFSFLDM);
        }
        
        /// <summary>
        /// This is the only Save operation with no UserManagementEntity argument; it takes just the
        /// report entity and the flag.
        /// </summary>
        public string TestSaveReport(SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave) {
            return base.Channel.TestSaveReport(listReport, IsFirstSave);
        }
        
        /// <summary>
        /// Same three-argument shape as the other plain Save operations.
        /// </summary>
        public string SaveFixedAssetsReport(UserManagementEntity userEntity, SaveFixedAssetsEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveFixedAssetsReport(userEntity, listReport, IsFirstSave);
        }
        
        public string SaveHGWSPZDKQDReport(UserManagementEntity userEntity, SaveHGWSPZDKQDReportEntity listReport, bool IsFirstSave) {
            return base.Channel.SaveHGWSPZDKQDReport(userEntity, listReport, IsFirstSave);
        }
        
        /// <summary>
        /// The Delete operations return bool rather than the int used by the table-level deletes
        /// above. This one is keyed by CZWDBH, the same key used by
        /// ScreenCombinedFinancialStatementReport; the other report deletes use SBZBZJ.
        /// </summary>
        public bool DeleteCombinedFinancialStatementReport(UserManagementEntity userEntity, string CZWDBH) {
            return base.Channel.DeleteCombinedFinancialStatementReport(userEntity, CZWDBH);
        }
        
        public bool DeleteVATGeneralTaxpayerReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteVATGeneralTaxpayerReport(userEntity, SBZBZJ);
        }
        
        public bool DeleteVATDeclareInAdvance(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteVATDeclareInAdvance(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// The key and the extra code are both strings, so swapping them still compiles; the order
        /// must match the service contract.
        /// </summary>
        public bool DeleteFinancialEnterprisesReport(UserManagementEntity userEntity, string SBZBZJ, string CWBBLB_DM) {
            return base.Channel.DeleteFinancialEnterprisesReport(userEntity, SBZBZJ, CWBBLB_DM);
        }
        
        public bool DeleteCorporateIncomeTaxAReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteCorporateIncomeTaxAReport(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// The second string must be the reportCategory value; it is passed after SBZBZJ.
        /// </summary>
        public bool DeleteCulturalUndertakingReport(UserManagementEntity userEntity, string SBZBZJ, string reportCategory) {
            return base.Channel.DeleteCulturalUndertakingReport(userEntity, SBZBZJ, reportCategory);
        }
        
        public bool DeleteConsumptionTaxReport(UserManagementEntity userEntity, string SBZBZJ, string KSBXFSFLDM) {
            return base.Channel.DeleteConsumptionTaxReport(userEntity, SBZBZJ, KSBXFSFLDM);
        }
        
        public bool DeleteFixedAssetsReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteFixedAssetsReport(userEntity, SBZBZJ);
        }
        
        public bool DeleteHGWSPZDKQDReport(UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteHGWSPZDKQDReport(userEntity, SBZBZJ);
        }
        
        /// <summary>
        /// Like TestSaveReport, this takes no user entity; only the key is sent.
        /// </summary>
        public bool TestDeleteReport(string SBZBZJ) {
            return base.Channel.TestDeleteReport(SBZBZJ);
        }
        
        /// <summary>
        /// Returns one SaveCombinedFinancialStatementEntity, not an array, for the given CZWDBH.
        /// </summary>
        public SaveCombinedFinancialStatementEntity ScreenCombinedFinancialStatementReport(UserManagementEntity userEntity, string CZWDBH) {
            return base.Channel.ScreenCombinedFinancialStatementReport(userEntity, CZWDBH);
        }
        
        public SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZSSBBTByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The Screen operations below all follow one pattern: a user entity plus an entity of the
        /// result's element type, returning an array of that type.
        /// </summary>
        public CheckEnterpriseKeyEntity[] ScreenCheckEnterpriseKey(UserManagementEntity userEntity, CheckEnterpriseKeyEntity entity) {
            return base.Channel.ScreenCheckEnterpriseKey(userEntity, entity);
        }
        
        public SB_SLCGHZEntity[] ScreenSB_SLCGHZ(UserManagementEntity userEntity, SB_SLCGHZEntity entity) {
            return base.Channel.ScreenSB_SLCGHZ(userEntity, entity);
        }
        
        public SB_SBZFCGHZEntity[] ScreenSB_SBZFCGHZ(UserManagementEntity userEntity, SB_SBZFCGHZEntity entity) {
            return base.Channel.ScreenSB_SBZFCGHZ(userEntity, entity);
        }
        
        public SB_SBCLCGHZEntity[] ScreenSB_SBCLCGHZ(UserManagementEntity userEntity, SB_SBCLCGHZEntity entity) {
            return base.Channel.ScreenSB_SBCLCGHZ(userEntity, entity);
        }
        
        public SB_KKCGHZEntity[] ScreenSB_KKCGHZ(UserManagementEntity userEntity, SB_KKCGHZEntity entity) {
            return base.Channel.ScreenSB_KKCGHZ(userEntity, entity);
        }
        
        public SB_BBTXXDEntity[] ScreenSB_BBTXXD(UserManagementEntity userEntity, SB_BBTXXDEntity entity) {
            return base.Channel.ScreenSB_BBTXXD(userEntity, entity);
        }
        
        /// <summary>
        /// Sends only the user entity and returns the service's bool result.
        /// </summary>
        public bool UserReg(UserManagementEntity userEntity) {
            return base.Channel.UserReg(userEntity);
        }
        
        /// <summary>
        /// Sends only the key string, with no user entity.
        /// </summary>
        public bool IsKeyCanbeReg(string key) {
            return base.Channel.IsKeyCanbeReg(key);
        }
        
        /// <summary>
        /// The three strings are sent as separate parameters, in order. Because all three share a
        /// type, a swapped pair still compiles and is only caught by the service's behaviour.
        /// </summary>
        public LoginResultEntity UserLogin(string Name, string Psd, string loginIp) {
            return base.Channel.UserLogin(Name, Psd, loginIp);
        }
        
        /// <summary>
        /// Same first three arguments as UserLogin plus a fourth string, DNXTBB. It is a separate
        /// operation on the contract, not an overload of UserLogin.
        /// </summary>
        public LoginResultEntity UserLogin_2017(string Name, string Psd, string loginIp, string DNXTBB) {
            return base.Channel.UserLogin_2017(Name, Psd, loginIp, DNXTBB);
        }
        
        /// <summary>
        /// Takes only the password entity, with no UserManagementEntity.
        /// </summary>
        public int UpdateUserPasswordByUser(UserPasswordEntity Entity) {
            return base.Channel.UpdateUserPasswordByUser(Entity);
        }
        
        /// <summary>
        /// Returns an array, so a single yhglGUID can yield any number of entries, including none.
        /// </summary>
        public UserPasswordEntity[] QueryUserPasswordByYHGLGUID(UserManagementEntity userEntity, string yhglGUID) {
            return base.Channel.QueryUserPasswordByYHGLGUID(userEntity, yhglGUID);
        }
        
        public US_QYXXEntity QueryUS_QYXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_QYXXByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// One call does both insert and update; the service decides which one applies. The proxy
        /// only forwards the entity.
        /// </summary>
        public int InsertOrUpdateUS_QYXXByQYSH(UserManagementEntity userEntity, US_QYXXEntity entity) {
            return base.Channel.InsertOrUpdateUS_QYXXByQYSH(userEntity, entity);
        }
        
        public US_QYXXEntity[] QueryUS_QYXXAll(UserManagementEntity userEntity) {
            return base.Channel.QueryUS_QYXXAll(userEntity);
        }
        
        public US_QYXXEntity[] ScreenUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity) {
            return base.Channel.ScreenUS_QYXX(userEntity, entity);
        }
        
        public US_QYXXEntity[] ScreenUS_QYXXWithUser(UserManagementEntity userEntity, US_QYXXEntity entity) {
            return base.Channel.ScreenUS_QYXXWithUser(userEntity, entity);
        }
        
        /// <summary>
        /// Filters by DLID alone and returns an array.
        /// </summary>
        public US_QYXXEntity[] QueryUS_QYXXByDLID(UserManagementEntity userEntity, string DLID) {
            return base.Channel.QueryUS_QYXXByDLID(userEntity, DLID);
        }
        
        public US_QYXXEntity[] ScreenUS_QYXXYHGL(UserManagementEntity userEntity, US_QYXXEntity entity) {
            return base.Channel.ScreenUS_QYXXYHGL(userEntity, entity);
        }
        
        public int InsertUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity) {
            return base.Channel.InsertUS_QYXX(userEntity, entity);
        }
        
        public int UpdateUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity) {
            return base.Channel.UpdateUS_QYXX(userEntity, entity);
        }
        
        /// <summary>
        /// UpdateUS_QYXXDL takes an array with a user entity, while UpdateUS_QYXX_DL below takes
        /// one entity and no user entity. The names differ only by an underscore.
        /// </summary>
        public int UpdateUS_QYXXDL(UserManagementEntity userEntity, US_QYXXEntity[] entity) {
            return base.Channel.UpdateUS_QYXXDL(userEntity, entity);
        }
        
        public int UpdateUS_QYXX_DL(US_QYXXEntity entity) {
            return base.Channel.UpdateUS_QYXX_DL(entity);
        }
        
        /// <summary>
        /// Returns nothing. The caller learns of a failure only through an exception, never through
        /// a result value.
        /// </summary>
        public void UpdatePassword(string dlid, string mm) {
            base.Channel.UpdatePassword(dlid, mm);
        }
        
        public US_QYJSGXGLEntity QueryUS_QYJSGXGLByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_QYJSGXGLByGUID(userEntity, queryGUID);
        }
        
        public US_QYXXEntity[] GetAllRegistedCompanyRegInfo(UserManagementEntity userEntity, string yhglGUID) {
            return base.Channel.GetAllRegistedCompanyRegInfo(userEntity, yhglGUID);
        }
        
        /// <summary>
        /// Unlike Admin_ScreenUS_QYJSGXGL just below, this variant sends no user entity.
        /// </summary>
        public US_QYJSGXGLEntity[] ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity) {
            return base.Channel.ScreenUS_QYJSGXGL(entity);
        }
        
        public US_QYJSGXGLEntity[] Admin_ScreenUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity) {
            return base.Channel.Admin_ScreenUS_QYJSGXGL(userEntity, entity);
        }
        
        public US_QYJSGXGLEntity[] ScreenUS_QYJSGXGLYHGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity) {
            return base.Channel.ScreenUS_QYJSGXGLYHGL(userEntity, entity);
        }
        
        /// <summary>
        /// The array of keys is serialized as given; a null or empty array is forwarded without a
        /// local check.
        /// </summary>
        public US_QYJSGXGLEntity[] ScreenUS_QYJSGXGLByZJ(UserManagementEntity userEntity, string[] listZJ) {
            return base.Channel.ScreenUS_QYJSGXGLByZJ(userEntity, listZJ);
        }
        
        public int InsertUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity) {
            return base.Channel.InsertUS_QYJSGXGL(userEntity, entity);
        }
        
        public int UpdateUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity) {
            return base.Channel.UpdateUS_QYJSGXGL(userEntity, entity);
        }
        
        /// <summary>
        /// Takes only the entity, with no user entity.
        /// </summary>
        public int UpdateUS_QYJSGXGLSJ(US_QYJSGXGLEntity entity) {
            return base.Channel.UpdateUS_QYJSGXGLSJ(entity);
        }
        
        public int DeleteUS_QYJSGXGL(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_QYJSGXGL(userEntity, deleteGUID);
        }
        
        public int DeleteUS_QYXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_QYXX(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// CheckSBKey, CheckCBKey and CheckRZKey have identical signatures, so the compiler cannot
        /// catch a call to the wrong one. Each sends a yhglGUID and a key and returns bool.
        /// </summary>
        public bool CheckSBKey(UserManagementEntity userEntity, string yhglGUID, string key) {
            return base.Channel.CheckSBKey(userEntity, yhglGUID, key);
        }
        
        public bool CheckCBKey(UserManagementEntity userEntity, string yhglGUID, string key) {
            return base.Channel.CheckCBKey(userEntity, yhglGUID, key);
        }
        
        public bool CheckRZKey(UserManagementEntity userEntity, string yhglGUID, string key) {
            return base.Channel.CheckRZKey(userEntity, yhglGUID, key);
        }
        
        /// <summary>
        /// Returns US_YHGNGLEntity even though the name says YHZHGL. It shares both its entity type
        /// and its argument shape with ScreenUS_YHGNGL below.
        /// </summary>
        public US_YHGNGLEntity[] ScreenUS_YHZHGL(UserManagementEntity userEntity, US_YHGNGLEntity entity) {
            return base.Channel.ScreenUS_YHZHGL(userEntity, entity);
        }
        
        public US_YHGNGLEntity[] ScreenUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity) {
            return base.Channel.ScreenUS_YHGNGL(userEntity, entity);
        }
        
        public US_YHGNGLEntity QueryUS_YHGNGLByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_YHGNGLByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// Screen, Insert, Update and Delete for this entity follow the same pattern as the table
        /// groups above.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(userEntity, entity);
        }
        
        public int InsertSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity) {
            return base.Channel.InsertSB_JRQYCWBB_CWBB2005_SYZQYB(userEntity, entity);
        }
        
        public int UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity) {
            return base.Channel.UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(userEntity, entity);
        }
        
        public int DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(userEntity, deleteGUID);
        }
        
        /// <summary>
        /// From here on, each Screen operation has its own entity type. The argument and result
        /// types must match, or the call does not compile.
        /// </summary>
        public SB_JRQYCWBB_YBQY_ZCFZBEntity[] ScreenSB_JRQYCWBB_YBQY_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_ZCFZBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YBQY_ZCFZB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_YBQY_XJLLBEntity[] ScreenSB_JRQYCWBB_YBQY_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_XJLLBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YBQY_XJLLB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_YBQY_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_YBQY_LRBEntity[] ScreenSB_JRQYCWBB_YBQY_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_LRBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YBQY_LRB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[] ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[] ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQYFZ_LRFPBEntity[] ScreenSB_JRQYCWBB_XQYFZ_LRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_LRFPBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQYFZ_LRFPB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQYFZ_GDZCPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQYFZ_CHPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_CHPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_CHPLEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQYFZ_CHPL(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQY_ZCFZBEntity[] ScreenSB_JRQYCWBB_XQY_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_ZCFZBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQY_ZCFZB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQY_XJLLB_YBEntity[] ScreenSB_JRQYCWBB_XQY_XJLLB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_YBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQY_XJLLB_YB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQY_XJLLB_NBEntity[] ScreenSB_JRQYCWBB_XQY_XJLLB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_NBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQY_XJLLB_NB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQY_LRB_YBEntity[] ScreenSB_JRQYCWBB_XQY_LRB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_YBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQY_LRB_YB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_XQY_LRB_NBEntity[] ScreenSB_JRQYCWBB_XQY_LRB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_NBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_XQY_LRB_NB(userEntity, entity);
        }
        
        /// <summary>
        /// Single-entity lookup by key, returning null or an entity as sent.
        /// </summary>
        public SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_JRQYCWBBBTByGUID(userEntity, queryGUID);
        }
        
        /// <summary>
        /// The ZQL, YHL, DBL and BXL groups mirror one another, each with its own entity types.
        /// </summary>
        public SB_JRQYCWBB_ZQL_ZCFZBEntity[] ScreenSB_JRQYCWBB_ZQL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_ZCFZBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_ZQL_ZCFZB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_ZQL_XJLLBEntity[] ScreenSB_JRQYCWBB_ZQL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_XJLLBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_ZQL_XJLLB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_ZQL_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_ZQL_LRBEntity[] ScreenSB_JRQYCWBB_ZQL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_LRBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_ZQL_LRB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_YHL_ZCFZBEntity[] ScreenSB_JRQYCWBB_YHL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_ZCFZBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YHL_ZCFZB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_YHL_XJLLBEntity[] ScreenSB_JRQYCWBB_YHL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_XJLLBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YHL_XJLLB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_YHL_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_YHL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_SYZQYBDBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YHL_SYZQYBDB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_YHL_LRBEntity[] ScreenSB_JRQYCWBB_YHL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_LRBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_YHL_LRB(userEntity, entity);
        }
        
        /// <summary>
        /// The DBL group has three Screen operations, with no separate cash-flow operation like the
        /// XJLLB ones in the other groups.
        /// </summary>
        public SB_JRQYCWBB_DBL_ZCFZBEntity[] ScreenSB_JRQYCWBB_DBL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_ZCFZBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_DBL_ZCFZB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_DBL_SYZQYZJBDBEntity[] ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_DBL_LRJLRFPBEntity[] ScreenSB_JRQYCWBB_DBL_LRJLRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_LRJLRFPBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_DBL_LRJLRFPB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_BXL_ZCFZBEntity[] ScreenSB_JRQYCWBB_BXL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_ZCFZBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_BXL_ZCFZB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_BXL_XJLLBEntity[] ScreenSB_JRQYCWBB_BXL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_XJLLBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_BXL_XJLLB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_BXL_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_BXL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_SYZQYBDBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_BXL_SYZQYBDB(userEntity, entity);
        }
        
        public SB_JRQYCWBB_BXL_LRBEntity[] ScreenSB_JRQYCWBB_BXL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_LRBEntity entity) {
            return base.Channel.ScreenSB_JRQYCWBB_BXL_LRB(userEntity, entity);
        }

        /// <summary>
        /// Sends only the US_CSLXGLEntity and returns an array of a different entity type,
        /// US_CSGLEntity.
        /// </summary>
        public US_CSGLEntity[] QueryUS_CSGLByUS_CSLXGL(US_CSLXGLEntity entity)
        {
            return base.Channel.QueryUS_CSGLByUS_CSLXGL(entity);
        }

        /// <summary>
        /// InsertAndUpdateQYXX and InsertAndUpdateQYXXWithPower take the same arguments. The proxy
        /// does not pick between them; the caller chooses by calling one or the other.
        /// </summary>
        public bool InsertAndUpdateQYXX(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR)
        {
            return base.Channel.InsertAndUpdateQYXX(userEntity,listQYSH,GXR);
        }

        public bool InsertAndUpdateQYXXWithPower(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR)
        {
            return base.Channel.InsertAndUpdateQYXXWithPower(userEntity, listQYSH, GXR);
        }

        /// <summary>
        /// Takes the same array and GXR string as the insert operations, but calls a separate
        /// delete operation.
        /// </summary>
        public bool DELETEQYXX(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR)
        {
            return base.Channel.DELETEQYXX(userEntity,listQYSH,GXR);
        }

        /// <summary>
        /// Here type is an int, while UpdateUS_QYJSGXGLbyBCWZ below takes a short. A variable of
        /// type int cannot be passed there without a cast.
        /// </summary>
        public bool UpdateUserManagementbyDLMC(UserManagementEntity userEntity, US_QYXXEntity[] QYSH, int type)
        {
            return base.Channel.UpdateUserManagementbyDLMC(userEntity, QYSH, type);
        }

        /// <summary>
        /// Takes no arguments and returns the service's string as is; the string is not parsed
        /// here.
        /// </summary>
        public string GetLastestAppVersion()
        {
            return base.Channel.GetLastestAppVersion();
        }

        public bool UpdateUS_QYJSGXGLbyBCWZ(UserManagementEntity userEntity, US_QYXXEntity[] QYSH, short type)
        {
            return base.Channel.UpdateUS_QYJSGXGLbyBCWZ(userEntity, QYSH,type);
        }

        /// <summary>
        /// bcwz is a short and flag is an int; both go to the service unchanged, after the array
        /// and GXR.
        /// </summary>
        public bool InsertAndUpdateQYXXAndBCWZAndQymc(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR, short bcwz, int flag)
        {
            return base.Channel.InsertAndUpdateQYXXAndBCWZAndQymc(userEntity, listQYSH, GXR, bcwz, flag);
        }

        /// <summary>
        /// Same arguments as the operation above; only the service operation it calls differs.
        /// </summary>
        public bool InsertAndUpdateQYXXAndBCWZAndQymcWithPower(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR, short bcwz, int flag)
        {
            return base.Channel.InsertAndUpdateQYXXAndBCWZAndQymcWithPower(userEntity, listQYSH, GXR, bcwz, flag);
        }


        /// <summary>
        /// Inserts through a separate operation named ForManager, sending the user entity and the
        /// entity.
        /// </summary>
        public int InsertUS_JSGNGXForManager(UserManagementEntity userEntity, US_JSGNGXEntity entity)
        {
            return base.Channel.InsertUS_JSGNGXForManager(userEntity, entity);
        }

        public int DeleteUS_JSGNGXForManager(UserManagementEntity userEntity, string deleteGUID)
        {
            return base.Channel.DeleteUS_JSGNGXForManager(userEntity, deleteGUID);
        }

        /// <summary>
        /// Deletes by F_GNZJ rather than by a single record key. The int the service returns is
        /// passed back unchanged.
        /// </summary>
        public int DeleteUS_JSGNGXByF_GNZJ(UserManagementEntity userEntity, string F_GNZJ)
        {
            return base.Channel.DeleteUS_JSGNGXByF_GNZJ(userEntity, F_GNZJ);
        }
    }
}
