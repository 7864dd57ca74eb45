namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GLYWWLNBService.IGLYWWLNBService")]
    public interface IGLYWWLNBService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYSTMDByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYSTMDByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYSTMDByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CYSTMDEntity QuerySB_GN2016_CYSTMDByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYSTMDAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYSTMDAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYSTMDAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CYSTMDEntity[] QuerySB_GN2016_CYSTMDAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CYSTMD", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CYSTMDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CYSTMDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CYSTMDEntity[] ScreenSB_GN2016_CYSTMD(UserManagementEntity userEntity, SB_GN2016_CYSTMDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CYSTMD", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CYSTMDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CYSTMDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CYSTMD(UserManagementEntity userEntity, SB_GN2016_CYSTMDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CYSTMD", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CYSTMDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CYSTMDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CYSTMD(UserManagementEntity userEntity, SB_GN2016_CYSTMDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CYSTMD", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CYSTMDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CYSTMDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CYSTMD(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_FJSMByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_FJSMByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_FJSMByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_FJSMEntity QuerySB_GN2016_FJSMByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_FJSMAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_FJSMAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_FJSMAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_FJSMEntity[] QuerySB_GN2016_FJSMAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_FJSM", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_FJSMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_FJSMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_FJSMEntity[] ScreenSB_GN2016_FJSM(UserManagementEntity userEntity, SB_GN2016_FJSMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_FJSM", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_FJSMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_FJSMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_FJSM(UserManagementEntity userEntity, SB_GN2016_FJSMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_FJSM", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_FJSMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_FJSMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_FJSM(UserManagementEntity userEntity, SB_GN2016_FJSMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_FJSM", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_FJSMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_FJSMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_FJSM(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_RTZJ", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_RTZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_RTZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_RTZJ(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLLWByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLLWByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLLWByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLLWEntity QuerySB_GN2016_GLLWByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLLWAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLLWAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLLWAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLLWEntity[] QuerySB_GN2016_GLLWAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLLW", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLLWResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLLWErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLLWEntity[] ScreenSB_GN2016_GLLW(UserManagementEntity userEntity, SB_GN2016_GLLWEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLLW", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLLWResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLLWErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_GLLW(UserManagementEntity userEntity, SB_GN2016_GLLWEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLLW", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLLWResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLLWErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_GLLW(UserManagementEntity userEntity, SB_GN2016_GLLWEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLLW", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLLWResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLLWErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_GLLW(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYTZQKByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYTZQKByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYTZQKByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYTZQKEntity QuerySB_GN2016_QYTZQKByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYTZQKAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYTZQKAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYTZQKAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYTZQKEntity[] QuerySB_GN2016_QYTZQKAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYTZQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYTZQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYTZQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYTZQKEntity[] ScreenSB_GN2016_QYTZQK(UserManagementEntity userEntity, SB_GN2016_QYTZQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYTZQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYTZQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYTZQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_QYTZQK(UserManagementEntity userEntity, SB_GN2016_QYTZQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYTZQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYTZQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYTZQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_QYTZQK(UserManagementEntity userEntity, SB_GN2016_QYTZQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYTZQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYTZQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYTZQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_QYTZQK(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYFPQKByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYFPQKByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYFPQKByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYFPQKEntity QuerySB_GN2016_QYFPQKByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYFPQKAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYFPQKAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYFPQKAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYFPQKEntity[] QuerySB_GN2016_QYFPQKAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYFPQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYFPQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYFPQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYFPQKEntity[] ScreenSB_GN2016_QYFPQK(UserManagementEntity userEntity, SB_GN2016_QYFPQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYFPQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYFPQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYFPQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_QYFPQK(UserManagementEntity userEntity, SB_GN2016_QYFPQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYFPQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYFPQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYFPQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_QYFPQK(UserManagementEntity userEntity, SB_GN2016_QYFPQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYFPQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYFPQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYFPQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_QYFPQK(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDQKByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDQKByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDQKByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYGDQKEntity QuerySB_GN2016_QYGDQKByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDQKAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDQKAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDQKAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYGDQKEntity[] QuerySB_GN2016_QYGDQKAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYGDQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYGDQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYGDQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYGDQKEntity[] ScreenSB_GN2016_QYGDQK(UserManagementEntity userEntity, SB_GN2016_QYGDQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYGDQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYGDQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYGDQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_QYGDQK(UserManagementEntity userEntity, SB_GN2016_QYGDQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYGDQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYGDQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYGDQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_QYGDQK(UserManagementEntity userEntity, SB_GN2016_QYGDQKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYGDQK", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYGDQKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYGDQKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_QYGDQK(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBBTByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CBBTEntity QuerySB_GN2016_CBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBBTAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBBTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBBTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CBBTEntity[] QuerySB_GN2016_CBBTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CBBTEntity[] ScreenSB_GN2016_CBBT(UserManagementEntity userEntity, SB_GN2016_CBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CBBT(UserManagementEntity userEntity, SB_GN2016_CBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CBBT(UserManagementEntity userEntity, SB_GN2016_CBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CBBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBJBXXByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBJBXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBJBXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CBJBXXEntity QuerySB_GN2016_CBJBXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBJBXXAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBJBXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CBJBXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CBJBXXEntity[] QuerySB_GN2016_CBJBXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CBJBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CBJBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CBJBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CBJBXXEntity[] ScreenSB_GN2016_CBJBXX(UserManagementEntity userEntity, SB_GN2016_CBJBXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CBJBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CBJBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CBJBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CBJBXX(UserManagementEntity userEntity, SB_GN2016_CBJBXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CBJBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CBJBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CBJBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CBJBXX(UserManagementEntity userEntity, SB_GN2016_CBJBXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CBJBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CBJBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CBJBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CBJBXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYFXXByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYFXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYFXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CYFXXEntity QuerySB_GN2016_CYFXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYFXXAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYFXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CYFXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CYFXXEntity[] QuerySB_GN2016_CYFXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CYFXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CYFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CYFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CYFXXEntity[] ScreenSB_GN2016_CYFXX(UserManagementEntity userEntity, SB_GN2016_CYFXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CYFXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CYFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CYFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CYFXX(UserManagementEntity userEntity, SB_GN2016_CYFXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CYFXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CYFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CYFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CYFXX(UserManagementEntity userEntity, SB_GN2016_CYFXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CYFXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CYFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CYFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CYFXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_DWZFByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_DWZFByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_DWZFByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_DWZFEntity QuerySB_GN2016_DWZFByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_DWZFAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_DWZFAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_DWZFAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_DWZFEntity[] QuerySB_GN2016_DWZFAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_DWZF", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_DWZFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_DWZFErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_DWZFEntity[] ScreenSB_GN2016_DWZF(UserManagementEntity userEntity, SB_GN2016_DWZFEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_DWZF", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_DWZFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_DWZFErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_DWZF(UserManagementEntity userEntity, SB_GN2016_DWZFEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_DWZF", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_DWZFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_DWZFErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_DWZF(UserManagementEntity userEntity, SB_GN2016_DWZFEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_DWZF", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_DWZFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_DWZFErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_DWZF(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JWGLXXByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JWGLXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JWGLXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_JWGLXXEntity QuerySB_GN2016_JWGLXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JWGLXXAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JWGLXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JWGLXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_JWGLXXEntity[] QuerySB_GN2016_JWGLXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_JWGLXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_JWGLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_JWGLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_JWGLXXEntity[] ScreenSB_GN2016_JWGLXX(UserManagementEntity userEntity, SB_GN2016_JWGLXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_JWGLXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_JWGLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_JWGLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_JWGLXX(UserManagementEntity userEntity, SB_GN2016_JWGLXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_JWGLXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_JWGLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_JWGLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_JWGLXX(UserManagementEntity userEntity, SB_GN2016_JWGLXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_JWGLXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_JWGLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_JWGLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_JWGLXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBBTByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKGBBTEntity QuerySB_GN2016_CWZKGBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBBTAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBBTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBBTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKGBBTEntity[] QuerySB_GN2016_CWZKGBBTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKGBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKGBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKGBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKGBBTEntity[] ScreenSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, SB_GN2016_CWZKGBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKGBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKGBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKGBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, SB_GN2016_CWZKGBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKGBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKGBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKGBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, SB_GN2016_CWZKGBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKGBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKGBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKGBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CWZKGBBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKGBEntity QuerySB_GN2016_CWZKGBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKGBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKGBEntity[] QuerySB_GN2016_CWZKGBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKGB", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKGBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKGBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKGBEntity[] ScreenSB_GN2016_CWZKGB(UserManagementEntity userEntity, SB_GN2016_CWZKGBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKGB", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKGBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKGBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CWZKGB(UserManagementEntity userEntity, SB_GN2016_CWZKGBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKGB", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKGBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKGBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CWZKGB(UserManagementEntity userEntity, SB_GN2016_CWZKGBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKGB", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKGBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKGBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CWZKGB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBBTByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKHBBTEntity QuerySB_GN2016_CWZKHBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBBTAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBBTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBBTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKHBBTEntity[] QuerySB_GN2016_CWZKHBBTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKHBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKHBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKHBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKHBBTEntity[] ScreenSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, SB_GN2016_CWZKHBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKHBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKHBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKHBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, SB_GN2016_CWZKHBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKHBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKHBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKHBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, SB_GN2016_CWZKHBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKHBBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKHBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKHBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CWZKHBBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKHBEntity QuerySB_GN2016_CWZKHBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_CWZKHBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKHBEntity[] QuerySB_GN2016_CWZKHBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKHB", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKHBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_CWZKHBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_CWZKHBEntity[] ScreenSB_GN2016_CWZKHB(UserManagementEntity userEntity, SB_GN2016_CWZKHBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKHB", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKHBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_CWZKHBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_CWZKHB(UserManagementEntity userEntity, SB_GN2016_CWZKHBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKHB", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKHBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_CWZKHBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_CWZKHB(UserManagementEntity userEntity, SB_GN2016_CWZKHBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKHB", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKHBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_CWZKHBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_CWZKHB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YSFBBByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YSFBBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YSFBBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YSFBBEntity QuerySB_GN2016_YSFBBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YSFBBAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YSFBBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YSFBBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YSFBBEntity[] QuerySB_GN2016_YSFBBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YSFBB", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YSFBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YSFBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YSFBBEntity[] ScreenSB_GN2016_YSFBB(UserManagementEntity userEntity, SB_GN2016_YSFBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YSFBB", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YSFBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YSFBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_YSFBB(UserManagementEntity userEntity, SB_GN2016_YSFBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YSFBB", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YSFBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YSFBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_YSFBB(UserManagementEntity userEntity, SB_GN2016_YSFBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YSFBB", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YSFBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YSFBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_YSFBB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/SaveGLYWWLReporReport", ReplyAction="http://tempuri.org/IGLYWWLNBService/SaveGLYWWLReporReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/SaveGLYWWLReporReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveGLYWWLReporReport(GLYWWLNBService.UserManagementEntity userEntity, GLYWWLNBService.SaveGLYWWLReporEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteGLYWWLNBReport", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteGLYWWLNBReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteGLYWWLNBReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteGLYWWLNBReport(GLYWWLNBService.UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016BTByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016BTEntity QuerySB_GN2016BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016BTAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016BTEntity[] QuerySB_GN2016BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016BT", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016BTEntity[] ScreenSB_GN2016BT(UserManagementEntity userEntity, SB_GN2016BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016BT", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016BT(UserManagementEntity userEntity, SB_GN2016BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016BT", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016BT(UserManagementEntity userEntity, SB_GN2016BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016BT", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016TBXZByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016TBXZByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016TBXZByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016TBXZEntity QuerySB_GN2016TBXZByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016TBXZAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016TBXZAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016TBXZAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016TBXZEntity[] QuerySB_GN2016TBXZAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016TBXZ", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016TBXZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016TBXZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016TBXZEntity[] ScreenSB_GN2016TBXZ(UserManagementEntity userEntity, SB_GN2016TBXZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016TBXZ", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016TBXZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016TBXZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016TBXZ(UserManagementEntity userEntity, SB_GN2016TBXZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016TBXZ", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016TBXZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016TBXZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016TBXZ(UserManagementEntity userEntity, SB_GN2016TBXZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016TBXZ", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016TBXZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016TBXZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016TBXZ(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYNBXXByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYNBXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYNBXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYNBXXEntity QuerySB_GN2016_QYNBXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYNBXXAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYNBXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYNBXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYNBXXEntity[] QuerySB_GN2016_QYNBXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYNBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYNBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYNBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYNBXXEntity[] ScreenSB_GN2016_QYNBXX(UserManagementEntity userEntity, SB_GN2016_QYNBXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYNBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYNBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYNBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_QYNBXX(UserManagementEntity userEntity, SB_GN2016_QYNBXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYNBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYNBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYNBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_QYNBXX(UserManagementEntity userEntity, SB_GN2016_QYNBXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYNBXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYNBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYNBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_QYNBXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLRYXXByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLRYXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLRYXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLRYXXEntity QuerySB_GN2016_GLRYXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLRYXXAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLRYXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLRYXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLRYXXEntity[] QuerySB_GN2016_GLRYXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLRYXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLRYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLRYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLRYXXEntity[] ScreenSB_GN2016_GLRYXX(UserManagementEntity userEntity, SB_GN2016_GLRYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLRYXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLRYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLRYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_GLRYXX(UserManagementEntity userEntity, SB_GN2016_GLRYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLRYXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLRYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLRYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_GLRYXX(UserManagementEntity userEntity, SB_GN2016_GLRYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLRYXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLRYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLRYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_GLRYXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDXXByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYGDXXEntity QuerySB_GN2016_QYGDXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDXXAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_QYGDXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYGDXXEntity[] QuerySB_GN2016_QYGDXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYGDXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYGDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_QYGDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_QYGDXXEntity[] ScreenSB_GN2016_QYGDXX(UserManagementEntity userEntity, SB_GN2016_QYGDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYGDXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYGDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_QYGDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_QYGDXX(UserManagementEntity userEntity, SB_GN2016_QYGDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYGDXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYGDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_QYGDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_QYGDXX(UserManagementEntity userEntity, SB_GN2016_QYGDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYGDXX", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYGDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_QYGDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_QYGDXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZBTByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLHZBTEntity QuerySB_GN2016_GLHZBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZBTAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZBTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZBTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLHZBTEntity[] QuerySB_GN2016_GLHZBTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLHZBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLHZBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLHZBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLHZBTEntity[] ScreenSB_GN2016_GLHZBT(UserManagementEntity userEntity, SB_GN2016_GLHZBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLHZBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLHZBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLHZBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_GLHZBT(UserManagementEntity userEntity, SB_GN2016_GLHZBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLHZBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLHZBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLHZBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_GLHZBT(UserManagementEntity userEntity, SB_GN2016_GLHZBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLHZBT", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLHZBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLHZBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_GLHZBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZMXByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZMXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZMXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLHZMXEntity QuerySB_GN2016_GLHZMXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZMXAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZMXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLHZMXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLHZMXEntity[] QuerySB_GN2016_GLHZMXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLHZMX", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLHZMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLHZMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLHZMXEntity[] ScreenSB_GN2016_GLHZMX(UserManagementEntity userEntity, SB_GN2016_GLHZMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLHZMX", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLHZMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLHZMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_GLHZMX(UserManagementEntity userEntity, SB_GN2016_GLHZMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLHZMX", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLHZMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLHZMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_GLHZMX(UserManagementEntity userEntity, SB_GN2016_GLHZMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLHZMX", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLHZMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLHZMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_GLHZMX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLGXBByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLGXBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLGXBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLGXBEntity QuerySB_GN2016_GLGXBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLGXBAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLGXBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_GLGXBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLGXBEntity[] QuerySB_GN2016_GLGXBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLGXB", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLGXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_GLGXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_GLGXBEntity[] ScreenSB_GN2016_GLGXB(UserManagementEntity userEntity, SB_GN2016_GLGXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLGXB", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLGXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_GLGXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_GLGXB(UserManagementEntity userEntity, SB_GN2016_GLGXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLGXB", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLGXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_GLGXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_GLGXB(UserManagementEntity userEntity, SB_GN2016_GLGXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLGXB", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLGXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_GLGXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_GLGXB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YXZCEntity QuerySB_GN2016_YXZCByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YXZCEntity[] QuerySB_GN2016_YXZCAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YXZCEntity[] ScreenSB_GN2016_YXZC(UserManagementEntity userEntity, SB_GN2016_YXZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_YXZC(UserManagementEntity userEntity, SB_GN2016_YXZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_YXZC(UserManagementEntity userEntity, SB_GN2016_YXZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_YXZC(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_WXZCEntity QuerySB_GN2016_WXZCByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_WXZCEntity[] QuerySB_GN2016_WXZCAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_WXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_WXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_WXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_WXZCEntity[] ScreenSB_GN2016_WXZC(UserManagementEntity userEntity, SB_GN2016_WXZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_WXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_WXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_WXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_WXZC(UserManagementEntity userEntity, SB_GN2016_WXZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_WXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_WXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_WXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_WXZC(UserManagementEntity userEntity, SB_GN2016_WXZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_WXZC", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_WXZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_WXZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_WXZC(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCSYByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCSYByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCSYByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YXZCSYEntity QuerySB_GN2016_YXZCSYByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCSYAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCSYAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_YXZCSYAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YXZCSYEntity[] QuerySB_GN2016_YXZCSYAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_YXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_YXZCSYEntity[] ScreenSB_GN2016_YXZCSY(UserManagementEntity userEntity, SB_GN2016_YXZCSYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_YXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_YXZCSY(UserManagementEntity userEntity, SB_GN2016_YXZCSYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_YXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_YXZCSY(UserManagementEntity userEntity, SB_GN2016_YXZCSYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_YXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_YXZCSY(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCSYByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCSYByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCSYByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_WXZCSYEntity QuerySB_GN2016_WXZCSYByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCSYAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCSYAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_WXZCSYAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_WXZCSYEntity[] QuerySB_GN2016_WXZCSYAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_WXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_WXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_WXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_WXZCSYEntity[] ScreenSB_GN2016_WXZCSY(UserManagementEntity userEntity, SB_GN2016_WXZCSYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_WXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_WXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_WXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_WXZCSY(UserManagementEntity userEntity, SB_GN2016_WXZCSYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_WXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_WXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_WXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_WXZCSY(UserManagementEntity userEntity, SB_GN2016_WXZCSYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_WXZCSY", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_WXZCSYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_WXZCSYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_WXZCSY(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JYZCJYByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JYZCJYByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JYZCJYByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_JYZCJYEntity QuerySB_GN2016_JYZCJYByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JYZCJYAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JYZCJYAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_JYZCJYAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_JYZCJYEntity[] QuerySB_GN2016_JYZCJYAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_JYZCJY", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_JYZCJYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_JYZCJYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_JYZCJYEntity[] ScreenSB_GN2016_JYZCJY(UserManagementEntity userEntity, SB_GN2016_JYZCJYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_JYZCJY", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_JYZCJYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_JYZCJYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_JYZCJY(UserManagementEntity userEntity, SB_GN2016_JYZCJYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_JYZCJY", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_JYZCJYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_JYZCJYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_JYZCJY(UserManagementEntity userEntity, SB_GN2016_JYZCJYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_JYZCJY", ReplyAction="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_JYZCJYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/DeleteSB_GN2016_JYZCJYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GN2016_JYZCJY(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_RTZJByGUID", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_RTZJByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_RTZJByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_RTZJEntity QuerySB_GN2016_RTZJByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_RTZJAll", ReplyAction="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_RTZJAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/QuerySB_GN2016_RTZJAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_RTZJEntity[] QuerySB_GN2016_RTZJAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_RTZJ", ReplyAction="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_RTZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/ScreenSB_GN2016_RTZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GN2016_RTZJEntity[] ScreenSB_GN2016_RTZJ(UserManagementEntity userEntity, SB_GN2016_RTZJEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_RTZJ", ReplyAction="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_RTZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/InsertSB_GN2016_RTZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GN2016_RTZJ(UserManagementEntity userEntity, SB_GN2016_RTZJEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_RTZJ", ReplyAction="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_RTZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IGLYWWLNBService/UpdateSB_GN2016_RTZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GN2016_RTZJ(UserManagementEntity userEntity, SB_GN2016_RTZJEntity entity);
    }
}
