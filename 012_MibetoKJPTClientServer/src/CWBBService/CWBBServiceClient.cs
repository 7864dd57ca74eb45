namespace Mibeto.KJPT.Client.Server.CWBBService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CWBBServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.CWBBService.ICWBBService>, Mibeto.KJPT.Client.Server.CWBBService.ICWBBService {
        
        public CWBBServiceClient() {
        }
        
        public CWBBServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CWBBServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CWBBServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CWBBServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GYSaveFinancialStatementReport(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.CommonSaveFinancialStatementEntity listReport, bool IsFirstSave) {
            return base.Channel.GYSaveFinancialStatementReport(userEntity, listReport, IsFirstSave);
        }
        
        public bool GYDeleteFinancialStatementReport(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, string czwdbh) {
            return base.Channel.GYDeleteFinancialStatementReport(userEntity, czwdbh);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_1LEntity[] ScreenSB_CWBB_GY_1L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_1LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_1L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity[] ScreenSB_CWBB_GY_2L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_2L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity[] ScreenSB_CWBB_GY_3L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_3L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_4LEntity[] ScreenSB_CWBB_GY_4L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_4LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_4L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_5LEntity[] ScreenSB_CWBB_GY_5L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_5LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_5L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity[] ScreenSB_CWBB_GY_6L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_6L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_7LEntity[] ScreenSB_CWBB_GY_7L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_7LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_7L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity[] ScreenSB_CWBB_GY_8L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_8L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_9LEntity[] ScreenSB_CWBB_GY_9L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_9LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_9L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_10LEntity[] ScreenSB_CWBB_GY_10L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_10LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_10L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_11LEntity[] ScreenSB_CWBB_GY_11L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_11LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_11L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity[] ScreenSB_CWBB_GY_12L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_12L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_13LEntity[] ScreenSB_CWBB_GY_13L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_13LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_13L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_14LEntity[] ScreenSB_CWBB_GY_14L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_14LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_14L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_15LEntity[] ScreenSB_CWBB_GY_15L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_15LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_15L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity[] ScreenSB_CWBB_GY_16L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_16L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity[] ScreenSB_CWBB_GY_17L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_17L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_18LEntity[] ScreenSB_CWBB_GY_18L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_18LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_18L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_19LEntity[] ScreenSB_CWBB_GY_19L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_19LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_19L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_20LEntity[] ScreenSB_CWBB_GY_20L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_20LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_20L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity[] ScreenSB_CWBB_GY_BT(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_BT(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_CWBB_GY_BTByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_21LEntity[] ScreenSB_CWBB_GY_21L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_21LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_21L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_22LEntity[] ScreenSB_CWBB_GY_22L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_22LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_22L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_23LEntity[] ScreenSB_CWBB_GY_23L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_23LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_23L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_24LEntity[] ScreenSB_CWBB_GY_24L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_24LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_24L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_25LEntity[] ScreenSB_CWBB_GY_25L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_25LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_25L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_26LEntity[] ScreenSB_CWBB_GY_26L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_26LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_26L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_27LEntity[] ScreenSB_CWBB_GY_27L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_27LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_27L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_28LEntity[] ScreenSB_CWBB_GY_28L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_28LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_28L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_29LEntity[] ScreenSB_CWBB_GY_29L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_29LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_29L(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_30LEntity[] ScreenSB_CWBB_GY_30L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_30LEntity entity) {
            return base.Channel.ScreenSB_CWBB_GY_30L(userEntity, entity);
        }
    }
}
