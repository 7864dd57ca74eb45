namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GLYWWLNBServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.GLYWWLNBService.IGLYWWLNBService>, Mibeto.KJPT.Client.Server.GLYWWLNBService.IGLYWWLNBService {
        
        public GLYWWLNBServiceClient() {
        }
        
        public GLYWWLNBServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GLYWWLNBServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GLYWWLNBServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GLYWWLNBServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SB_GN2016_CYSTMDEntity QuerySB_GN2016_CYSTMDByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CYSTMDByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CYSTMDEntity[] QuerySB_GN2016_CYSTMDAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CYSTMDAll(userEntity);
        }
        
        public SB_GN2016_CYSTMDEntity[] ScreenSB_GN2016_CYSTMD(UserManagementEntity userEntity, SB_GN2016_CYSTMDEntity entity) {
            return base.Channel.ScreenSB_GN2016_CYSTMD(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CYSTMD(UserManagementEntity userEntity, SB_GN2016_CYSTMDEntity entity) {
            return base.Channel.InsertSB_GN2016_CYSTMD(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CYSTMD(UserManagementEntity userEntity, SB_GN2016_CYSTMDEntity entity) {
            return base.Channel.UpdateSB_GN2016_CYSTMD(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CYSTMD(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CYSTMD(userEntity, deleteGUID);
        }
        
        public SB_GN2016_FJSMEntity QuerySB_GN2016_FJSMByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_FJSMByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_FJSMEntity[] QuerySB_GN2016_FJSMAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_FJSMAll(userEntity);
        }
        
        public SB_GN2016_FJSMEntity[] ScreenSB_GN2016_FJSM(UserManagementEntity userEntity, SB_GN2016_FJSMEntity entity) {
            return base.Channel.ScreenSB_GN2016_FJSM(userEntity, entity);
        }
        
        public int InsertSB_GN2016_FJSM(UserManagementEntity userEntity, SB_GN2016_FJSMEntity entity) {
            return base.Channel.InsertSB_GN2016_FJSM(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_FJSM(UserManagementEntity userEntity, SB_GN2016_FJSMEntity entity) {
            return base.Channel.UpdateSB_GN2016_FJSM(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_FJSM(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_FJSM(userEntity, deleteGUID);
        }
        
        public int DeleteSB_GN2016_RTZJ(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_RTZJ(userEntity, deleteGUID);
        }
        
        public SB_GN2016_GLLWEntity QuerySB_GN2016_GLLWByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_GLLWByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_GLLWEntity[] QuerySB_GN2016_GLLWAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_GLLWAll(userEntity);
        }
        
        public SB_GN2016_GLLWEntity[] ScreenSB_GN2016_GLLW(UserManagementEntity userEntity, SB_GN2016_GLLWEntity entity) {
            return base.Channel.ScreenSB_GN2016_GLLW(userEntity, entity);
        }
        
        public int InsertSB_GN2016_GLLW(UserManagementEntity userEntity, SB_GN2016_GLLWEntity entity) {
            return base.Channel.InsertSB_GN2016_GLLW(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_GLLW(UserManagementEntity userEntity, SB_GN2016_GLLWEntity entity) {
            return base.Channel.UpdateSB_GN2016_GLLW(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_GLLW(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_GLLW(userEntity, deleteGUID);
        }
        
        public SB_GN2016_QYTZQKEntity QuerySB_GN2016_QYTZQKByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_QYTZQKByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_QYTZQKEntity[] QuerySB_GN2016_QYTZQKAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_QYTZQKAll(userEntity);
        }
        
        public SB_GN2016_QYTZQKEntity[] ScreenSB_GN2016_QYTZQK(UserManagementEntity userEntity, SB_GN2016_QYTZQKEntity entity) {
            return base.Channel.ScreenSB_GN2016_QYTZQK(userEntity, entity);
        }
        
        public int InsertSB_GN2016_QYTZQK(UserManagementEntity userEntity, SB_GN2016_QYTZQKEntity entity) {
            return base.Channel.InsertSB_GN2016_QYTZQK(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_QYTZQK(UserManagementEntity userEntity, SB_GN2016_QYTZQKEntity entity) {
            return base.Channel.UpdateSB_GN2016_QYTZQK(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_QYTZQK(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_QYTZQK(userEntity, deleteGUID);
        }
        
        public SB_GN2016_QYFPQKEntity QuerySB_GN2016_QYFPQKByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_QYFPQKByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_QYFPQKEntity[] QuerySB_GN2016_QYFPQKAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_QYFPQKAll(userEntity);
        }
        
        public SB_GN2016_QYFPQKEntity[] ScreenSB_GN2016_QYFPQK(UserManagementEntity userEntity, SB_GN2016_QYFPQKEntity entity) {
            return base.Channel.ScreenSB_GN2016_QYFPQK(userEntity, entity);
        }
        
        public int InsertSB_GN2016_QYFPQK(UserManagementEntity userEntity, SB_GN2016_QYFPQKEntity entity) {
            return base.Channel.InsertSB_GN2016_QYFPQK(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_QYFPQK(UserManagementEntity userEntity, SB_GN2016_QYFPQKEntity entity) {
            return base.Channel.UpdateSB_GN2016_QYFPQK(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_QYFPQK(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_QYFPQK(userEntity, deleteGUID);
        }
        
        public SB_GN2016_QYGDQKEntity QuerySB_GN2016_QYGDQKByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_QYGDQKByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_QYGDQKEntity[] QuerySB_GN2016_QYGDQKAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_QYGDQKAll(userEntity);
        }
        
        public SB_GN2016_QYGDQKEntity[] ScreenSB_GN2016_QYGDQK(UserManagementEntity userEntity, SB_GN2016_QYGDQKEntity entity) {
            return base.Channel.ScreenSB_GN2016_QYGDQK(userEntity, entity);
        }
        
        public int InsertSB_GN2016_QYGDQK(UserManagementEntity userEntity, SB_GN2016_QYGDQKEntity entity) {
            return base.Channel.InsertSB_GN2016_QYGDQK(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_QYGDQK(UserManagementEntity userEntity, SB_GN2016_QYGDQKEntity entity) {
            return base.Channel.UpdateSB_GN2016_QYGDQK(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_QYGDQK(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_QYGDQK(userEntity, deleteGUID);
        }
        
        public SB_GN2016_CBBTEntity QuerySB_GN2016_CBBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CBBTByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CBBTEntity[] QuerySB_GN2016_CBBTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CBBTAll(userEntity);
        }
        
        public SB_GN2016_CBBTEntity[] ScreenSB_GN2016_CBBT(UserManagementEntity userEntity, SB_GN2016_CBBTEntity entity) {
            return base.Channel.ScreenSB_GN2016_CBBT(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CBBT(UserManagementEntity userEntity, SB_GN2016_CBBTEntity entity) {
            return base.Channel.InsertSB_GN2016_CBBT(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CBBT(UserManagementEntity userEntity, SB_GN2016_CBBTEntity entity) {
            return base.Channel.UpdateSB_GN2016_CBBT(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CBBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CBBT(userEntity, deleteGUID);
        }
        
        public SB_GN2016_CBJBXXEntity QuerySB_GN2016_CBJBXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CBJBXXByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CBJBXXEntity[] QuerySB_GN2016_CBJBXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CBJBXXAll(userEntity);
        }
        
        public SB_GN2016_CBJBXXEntity[] ScreenSB_GN2016_CBJBXX(UserManagementEntity userEntity, SB_GN2016_CBJBXXEntity entity) {
            return base.Channel.ScreenSB_GN2016_CBJBXX(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CBJBXX(UserManagementEntity userEntity, SB_GN2016_CBJBXXEntity entity) {
            return base.Channel.InsertSB_GN2016_CBJBXX(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CBJBXX(UserManagementEntity userEntity, SB_GN2016_CBJBXXEntity entity) {
            return base.Channel.UpdateSB_GN2016_CBJBXX(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CBJBXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CBJBXX(userEntity, deleteGUID);
        }
        
        public SB_GN2016_CYFXXEntity QuerySB_GN2016_CYFXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CYFXXByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CYFXXEntity[] QuerySB_GN2016_CYFXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CYFXXAll(userEntity);
        }
        
        public SB_GN2016_CYFXXEntity[] ScreenSB_GN2016_CYFXX(UserManagementEntity userEntity, SB_GN2016_CYFXXEntity entity) {
            return base.Channel.ScreenSB_GN2016_CYFXX(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CYFXX(UserManagementEntity userEntity, SB_GN2016_CYFXXEntity entity) {
            return base.Channel.InsertSB_GN2016_CYFXX(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CYFXX(UserManagementEntity userEntity, SB_GN2016_CYFXXEntity entity) {
            return base.Channel.UpdateSB_GN2016_CYFXX(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CYFXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CYFXX(userEntity, deleteGUID);
        }
        
        public SB_GN2016_DWZFEntity QuerySB_GN2016_DWZFByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_DWZFByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_DWZFEntity[] QuerySB_GN2016_DWZFAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_DWZFAll(userEntity);
        }
        
        public SB_GN2016_DWZFEntity[] ScreenSB_GN2016_DWZF(UserManagementEntity userEntity, SB_GN2016_DWZFEntity entity) {
            return base.Channel.ScreenSB_GN2016_DWZF(userEntity, entity);
        }
        
        public int InsertSB_GN2016_DWZF(UserManagementEntity userEntity, SB_GN2016_DWZFEntity entity) {
            return base.Channel.InsertSB_GN2016_DWZF(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_DWZF(UserManagementEntity userEntity, SB_GN2016_DWZFEntity entity) {
            return base.Channel.UpdateSB_GN2016_DWZF(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_DWZF(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_DWZF(userEntity, deleteGUID);
        }
        
        public SB_GN2016_JWGLXXEntity QuerySB_GN2016_JWGLXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_JWGLXXByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_JWGLXXEntity[] QuerySB_GN2016_JWGLXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_JWGLXXAll(userEntity);
        }
        
        public SB_GN2016_JWGLXXEntity[] ScreenSB_GN2016_JWGLXX(UserManagementEntity userEntity, SB_GN2016_JWGLXXEntity entity) {
            return base.Channel.ScreenSB_GN2016_JWGLXX(userEntity, entity);
        }
        
        public int InsertSB_GN2016_JWGLXX(UserManagementEntity userEntity, SB_GN2016_JWGLXXEntity entity) {
            return base.Channel.InsertSB_GN2016_JWGLXX(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_JWGLXX(UserManagementEntity userEntity, SB_GN2016_JWGLXXEntity entity) {
            return base.Channel.UpdateSB_GN2016_JWGLXX(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_JWGLXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_JWGLXX(userEntity, deleteGUID);
        }
        
        public SB_GN2016_CWZKGBBTEntity QuerySB_GN2016_CWZKGBBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CWZKGBBTByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CWZKGBBTEntity[] QuerySB_GN2016_CWZKGBBTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CWZKGBBTAll(userEntity);
        }
        
        public SB_GN2016_CWZKGBBTEntity[] ScreenSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, SB_GN2016_CWZKGBBTEntity entity) {
            return base.Channel.ScreenSB_GN2016_CWZKGBBT(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, SB_GN2016_CWZKGBBTEntity entity) {
            return base.Channel.InsertSB_GN2016_CWZKGBBT(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, SB_GN2016_CWZKGBBTEntity entity) {
            return base.Channel.UpdateSB_GN2016_CWZKGBBT(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CWZKGBBT(userEntity, deleteGUID);
        }
        
        public SB_GN2016_CWZKGBEntity QuerySB_GN2016_CWZKGBByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CWZKGBByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CWZKGBEntity[] QuerySB_GN2016_CWZKGBAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CWZKGBAll(userEntity);
        }
        
        public SB_GN2016_CWZKGBEntity[] ScreenSB_GN2016_CWZKGB(UserManagementEntity userEntity, SB_GN2016_CWZKGBEntity entity) {
            return base.Channel.ScreenSB_GN2016_CWZKGB(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CWZKGB(UserManagementEntity userEntity, SB_GN2016_CWZKGBEntity entity) {
            return base.Channel.InsertSB_GN2016_CWZKGB(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CWZKGB(UserManagementEntity userEntity, SB_GN2016_CWZKGBEntity entity) {
            return base.Channel.UpdateSB_GN2016_CWZKGB(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CWZKGB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CWZKGB(userEntity, deleteGUID);
        }
        
        public SB_GN2016_CWZKHBBTEntity QuerySB_GN2016_CWZKHBBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CWZKHBBTByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CWZKHBBTEntity[] QuerySB_GN2016_CWZKHBBTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CWZKHBBTAll(userEntity);
        }
        
        public SB_GN2016_CWZKHBBTEntity[] ScreenSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, SB_GN2016_CWZKHBBTEntity entity) {
            return base.Channel.ScreenSB_GN2016_CWZKHBBT(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, SB_GN2016_CWZKHBBTEntity entity) {
            return base.Channel.InsertSB_GN2016_CWZKHBBT(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, SB_GN2016_CWZKHBBTEntity entity) {
            return base.Channel.UpdateSB_GN2016_CWZKHBBT(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CWZKHBBT(userEntity, deleteGUID);
        }
        
        public SB_GN2016_CWZKHBEntity QuerySB_GN2016_CWZKHBByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_CWZKHBByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_CWZKHBEntity[] QuerySB_GN2016_CWZKHBAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_CWZKHBAll(userEntity);
        }
        
        public SB_GN2016_CWZKHBEntity[] ScreenSB_GN2016_CWZKHB(UserManagementEntity userEntity, SB_GN2016_CWZKHBEntity entity) {
            return base.Channel.ScreenSB_GN2016_CWZKHB(userEntity, entity);
        }
        
        public int InsertSB_GN2016_CWZKHB(UserManagementEntity userEntity, SB_GN2016_CWZKHBEntity entity) {
            return base.Channel.InsertSB_GN2016_CWZKHB(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_CWZKHB(UserManagementEntity userEntity, SB_GN2016_CWZKHBEntity entity) {
            return base.Channel.UpdateSB_GN2016_CWZKHB(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_CWZKHB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_CWZKHB(userEntity, deleteGUID);
        }
        
        public SB_GN2016_YSFBBEntity QuerySB_GN2016_YSFBBByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_YSFBBByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_YSFBBEntity[] QuerySB_GN2016_YSFBBAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_YSFBBAll(userEntity);
        }
        
        public SB_GN2016_YSFBBEntity[] ScreenSB_GN2016_YSFBB(UserManagementEntity userEntity, SB_GN2016_YSFBBEntity entity) {
            return base.Channel.ScreenSB_GN2016_YSFBB(userEntity, entity);
        }
        
        public int InsertSB_GN2016_YSFBB(UserManagementEntity userEntity, SB_GN2016_YSFBBEntity entity) {
            return base.Channel.InsertSB_GN2016_YSFBB(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_YSFBB(UserManagementEntity userEntity, SB_GN2016_YSFBBEntity entity) {
            return base.Channel.UpdateSB_GN2016_YSFBB(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_YSFBB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_YSFBB(userEntity, deleteGUID);
        }
        
        public string SaveGLYWWLReporReport(GLYWWLNBService.UserManagementEntity userEntity, GLYWWLNBService.SaveGLYWWLReporEntity listReport, bool isFirstSave) {
            return base.Channel.SaveGLYWWLReporReport(userEntity, listReport, isFirstSave);
        }
        
        public bool DeleteGLYWWLNBReport(GLYWWLNBService.UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteGLYWWLNBReport(userEntity, SBZBZJ);
        }
        
        public SB_GN2016BTEntity QuerySB_GN2016BTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016BTByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016BTEntity[] QuerySB_GN2016BTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016BTAll(userEntity);
        }
        
        public SB_GN2016BTEntity[] ScreenSB_GN2016BT(UserManagementEntity userEntity, SB_GN2016BTEntity entity) {
            return base.Channel.ScreenSB_GN2016BT(userEntity, entity);
        }
        
        public int InsertSB_GN2016BT(UserManagementEntity userEntity, SB_GN2016BTEntity entity) {
            return base.Channel.InsertSB_GN2016BT(userEntity, entity);
        }
        
        public int UpdateSB_GN2016BT(UserManagementEntity userEntity, SB_GN2016BTEntity entity) {
            return base.Channel.UpdateSB_GN2016BT(userEntity, entity);
        }
        
        public int DeleteSB_GN2016BT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016BT(userEntity, deleteGUID);
        }
        
        public SB_GN2016TBXZEntity QuerySB_GN2016TBXZByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016TBXZByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016TBXZEntity[] QuerySB_GN2016TBXZAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016TBXZAll(userEntity);
        }
        
        public SB_GN2016TBXZEntity[] ScreenSB_GN2016TBXZ(UserManagementEntity userEntity, SB_GN2016TBXZEntity entity) {
            return base.Channel.ScreenSB_GN2016TBXZ(userEntity, entity);
        }
        
        public int InsertSB_GN2016TBXZ(UserManagementEntity userEntity, SB_GN2016TBXZEntity entity) {
            return base.Channel.InsertSB_GN2016TBXZ(userEntity, entity);
        }
        
        public int UpdateSB_GN2016TBXZ(UserManagementEntity userEntity, SB_GN2016TBXZEntity entity) {
            return base.Channel.UpdateSB_GN2016TBXZ(userEntity, entity);
        }
        
        public int DeleteSB_GN2016TBXZ(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016TBXZ(userEntity, deleteGUID);
        }
        
        public SB_GN2016_QYNBXXEntity QuerySB_GN2016_QYNBXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_QYNBXXByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_QYNBXXEntity[] QuerySB_GN2016_QYNBXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_QYNBXXAll(userEntity);
        }
        
        public SB_GN2016_QYNBXXEntity[] ScreenSB_GN2016_QYNBXX(UserManagementEntity userEntity, SB_GN2016_QYNBXXEntity entity) {
            return base.Channel.ScreenSB_GN2016_QYNBXX(userEntity, entity);
        }
        
        public int InsertSB_GN2016_QYNBXX(UserManagementEntity userEntity, SB_GN2016_QYNBXXEntity entity) {
            return base.Channel.InsertSB_GN2016_QYNBXX(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_QYNBXX(UserManagementEntity userEntity, SB_GN2016_QYNBXXEntity entity) {
            return base.Channel.UpdateSB_GN2016_QYNBXX(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_QYNBXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_QYNBXX(userEntity, deleteGUID);
        }
        
        public SB_GN2016_GLRYXXEntity QuerySB_GN2016_GLRYXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_GLRYXXByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_GLRYXXEntity[] QuerySB_GN2016_GLRYXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_GLRYXXAll(userEntity);
        }
        
        public SB_GN2016_GLRYXXEntity[] ScreenSB_GN2016_GLRYXX(UserManagementEntity userEntity, SB_GN2016_GLRYXXEntity entity) {
            return base.Channel.ScreenSB_GN2016_GLRYXX(userEntity, entity);
        }
        
        public int InsertSB_GN2016_GLRYXX(UserManagementEntity userEntity, SB_GN2016_GLRYXXEntity entity) {
            return base.Channel.InsertSB_GN2016_GLRYXX(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_GLRYXX(UserManagementEntity userEntity, SB_GN2016_GLRYXXEntity entity) {
            return base.Channel.UpdateSB_GN2016_GLRYXX(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_GLRYXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_GLRYXX(userEntity, deleteGUID);
        }
        
        public SB_GN2016_QYGDXXEntity QuerySB_GN2016_QYGDXXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_QYGDXXByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_QYGDXXEntity[] QuerySB_GN2016_QYGDXXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_QYGDXXAll(userEntity);
        }
        
        public SB_GN2016_QYGDXXEntity[] ScreenSB_GN2016_QYGDXX(UserManagementEntity userEntity, SB_GN2016_QYGDXXEntity entity) {
            return base.Channel.ScreenSB_GN2016_QYGDXX(userEntity, entity);
        }
        
        public int InsertSB_GN2016_QYGDXX(UserManagementEntity userEntity, SB_GN2016_QYGDXXEntity entity) {
            return base.Channel.InsertSB_GN2016_QYGDXX(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_QYGDXX(UserManagementEntity userEntity, SB_GN2016_QYGDXXEntity entity) {
            return base.Channel.UpdateSB_GN2016_QYGDXX(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_QYGDXX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_QYGDXX(userEntity, deleteGUID);
        }
        
        public SB_GN2016_GLHZBTEntity QuerySB_GN2016_GLHZBTByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_GLHZBTByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_GLHZBTEntity[] QuerySB_GN2016_GLHZBTAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_GLHZBTAll(userEntity);
        }
        
        public SB_GN2016_GLHZBTEntity[] ScreenSB_GN2016_GLHZBT(UserManagementEntity userEntity, SB_GN2016_GLHZBTEntity entity) {
            return base.Channel.ScreenSB_GN2016_GLHZBT(userEntity, entity);
        }
        
        public int InsertSB_GN2016_GLHZBT(UserManagementEntity userEntity, SB_GN2016_GLHZBTEntity entity) {
            return base.Channel.InsertSB_GN2016_GLHZBT(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_GLHZBT(UserManagementEntity userEntity, SB_GN2016_GLHZBTEntity entity) {
            return base.Channel.UpdateSB_GN2016_GLHZBT(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_GLHZBT(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_GLHZBT(userEntity, deleteGUID);
        }
        
        public SB_GN2016_GLHZMXEntity QuerySB_GN2016_GLHZMXByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_GLHZMXByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_GLHZMXEntity[] QuerySB_GN2016_GLHZMXAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_GLHZMXAll(userEntity);
        }
        
        public SB_GN2016_GLHZMXEntity[] ScreenSB_GN2016_GLHZMX(UserManagementEntity userEntity, SB_GN2016_GLHZMXEntity entity) {
            return base.Channel.ScreenSB_GN2016_GLHZMX(userEntity, entity);
        }
        
        public int InsertSB_GN2016_GLHZMX(UserManagementEntity userEntity, SB_GN2016_GLHZMXEntity entity) {
            return base.Channel.InsertSB_GN2016_GLHZMX(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_GLHZMX(UserManagementEntity userEntity, SB_GN2016_GLHZMXEntity entity) {
            return base.Channel.UpdateSB_GN2016_GLHZMX(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_GLHZMX(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_GLHZMX(userEntity, deleteGUID);
        }
        
        public SB_GN2016_GLGXBEntity QuerySB_GN2016_GLGXBByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_GLGXBByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_GLGXBEntity[] QuerySB_GN2016_GLGXBAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_GLGXBAll(userEntity);
        }
        
        public SB_GN2016_GLGXBEntity[] ScreenSB_GN2016_GLGXB(UserManagementEntity userEntity, SB_GN2016_GLGXBEntity entity) {
            return base.Channel.ScreenSB_GN2016_GLGXB(userEntity, entity);
        }
        
        public int InsertSB_GN2016_GLGXB(UserManagementEntity userEntity, SB_GN2016_GLGXBEntity entity) {
            return base.Channel.InsertSB_GN2016_GLGXB(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_GLGXB(UserManagementEntity userEntity, SB_GN2016_GLGXBEntity entity) {
            return base.Channel.UpdateSB_GN2016_GLGXB(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_GLGXB(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_GLGXB(userEntity, deleteGUID);
        }
        
        public SB_GN2016_YXZCEntity QuerySB_GN2016_YXZCByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_YXZCByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_YXZCEntity[] QuerySB_GN2016_YXZCAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_YXZCAll(userEntity);
        }
        
        public SB_GN2016_YXZCEntity[] ScreenSB_GN2016_YXZC(UserManagementEntity userEntity, SB_GN2016_YXZCEntity entity) {
            return base.Channel.ScreenSB_GN2016_YXZC(userEntity, entity);
        }
        
        public int InsertSB_GN2016_YXZC(UserManagementEntity userEntity, SB_GN2016_YXZCEntity entity) {
            return base.Channel.InsertSB_GN2016_YXZC(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_YXZC(UserManagementEntity userEntity, SB_GN2016_YXZCEntity entity) {
            return base.Channel.UpdateSB_GN2016_YXZC(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_YXZC(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_YXZC(userEntity, deleteGUID);
        }
        
        public SB_GN2016_WXZCEntity QuerySB_GN2016_WXZCByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_WXZCByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_WXZCEntity[] QuerySB_GN2016_WXZCAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_WXZCAll(userEntity);
        }
        
        public SB_GN2016_WXZCEntity[] ScreenSB_GN2016_WXZC(UserManagementEntity userEntity, SB_GN2016_WXZCEntity entity) {
            return base.Channel.ScreenSB_GN2016_WXZC(userEntity, entity);
        }
        
        public int InsertSB_GN2016_WXZC(UserManagementEntity userEntity, SB_GN2016_WXZCEntity entity) {
            return base.Channel.InsertSB_GN2016_WXZC(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_WXZC(UserManagementEntity userEntity, SB_GN2016_WXZCEntity entity) {
            return base.Channel.UpdateSB_GN2016_WXZC(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_WXZC(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_WXZC(userEntity, deleteGUID);
        }
        
        public SB_GN2016_YXZCSYEntity QuerySB_GN2016_YXZCSYByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_YXZCSYByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_YXZCSYEntity[] QuerySB_GN2016_YXZCSYAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_YXZCSYAll(userEntity);
        }
        
        public SB_GN2016_YXZCSYEntity[] ScreenSB_GN2016_YXZCSY(UserManagementEntity userEntity, SB_GN2016_YXZCSYEntity entity) {
            return base.Channel.ScreenSB_GN2016_YXZCSY(userEntity, entity);
        }
        
        public int InsertSB_GN2016_YXZCSY(UserManagementEntity userEntity, SB_GN2016_YXZCSYEntity entity) {
            return base.Channel.InsertSB_GN2016_YXZCSY(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_YXZCSY(UserManagementEntity userEntity, SB_GN2016_YXZCSYEntity entity) {
            return base.Channel.UpdateSB_GN2016_YXZCSY(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_YXZCSY(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_YXZCSY(userEntity, deleteGUID);
        }
        
        public SB_GN2016_WXZCSYEntity QuerySB_GN2016_WXZCSYByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_WXZCSYByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_WXZCSYEntity[] QuerySB_GN2016_WXZCSYAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_WXZCSYAll(userEntity);
        }
        
        public SB_GN2016_WXZCSYEntity[] ScreenSB_GN2016_WXZCSY(UserManagementEntity userEntity, SB_GN2016_WXZCSYEntity entity) {
            return base.Channel.ScreenSB_GN2016_WXZCSY(userEntity, entity);
        }
        
        public int InsertSB_GN2016_WXZCSY(UserManagementEntity userEntity, SB_GN2016_WXZCSYEntity entity) {
            return base.Channel.InsertSB_GN2016_WXZCSY(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_WXZCSY(UserManagementEntity userEntity, SB_GN2016_WXZCSYEntity entity) {
            return base.Channel.UpdateSB_GN2016_WXZCSY(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_WXZCSY(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_WXZCSY(userEntity, deleteGUID);
        }
        
        public SB_GN2016_JYZCJYEntity QuerySB_GN2016_JYZCJYByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_JYZCJYByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_JYZCJYEntity[] QuerySB_GN2016_JYZCJYAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_JYZCJYAll(userEntity);
        }
        
        public SB_GN2016_JYZCJYEntity[] ScreenSB_GN2016_JYZCJY(UserManagementEntity userEntity, SB_GN2016_JYZCJYEntity entity) {
            return base.Channel.ScreenSB_GN2016_JYZCJY(userEntity, entity);
        }
        
        public int InsertSB_GN2016_JYZCJY(UserManagementEntity userEntity, SB_GN2016_JYZCJYEntity entity) {
            return base.Channel.InsertSB_GN2016_JYZCJY(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_JYZCJY(UserManagementEntity userEntity, SB_GN2016_JYZCJYEntity entity) {
            return base.Channel.UpdateSB_GN2016_JYZCJY(userEntity, entity);
        }
        
        public int DeleteSB_GN2016_JYZCJY(UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GN2016_JYZCJY(userEntity, deleteGUID);
        }
        
        public SB_GN2016_RTZJEntity QuerySB_GN2016_RTZJByGUID(UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GN2016_RTZJByGUID(userEntity, queryGUID);
        }
        
        public SB_GN2016_RTZJEntity[] QuerySB_GN2016_RTZJAll(UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GN2016_RTZJAll(userEntity);
        }
        
        public SB_GN2016_RTZJEntity[] ScreenSB_GN2016_RTZJ(UserManagementEntity userEntity, SB_GN2016_RTZJEntity entity) {
            return base.Channel.ScreenSB_GN2016_RTZJ(userEntity, entity);
        }
        
        public int InsertSB_GN2016_RTZJ(UserManagementEntity userEntity, SB_GN2016_RTZJEntity entity) {
            return base.Channel.InsertSB_GN2016_RTZJ(userEntity, entity);
        }
        
        public int UpdateSB_GN2016_RTZJ(UserManagementEntity userEntity, SB_GN2016_RTZJEntity entity) {
            return base.Channel.UpdateSB_GN2016_RTZJ(userEntity, entity);
        }
    }
}
