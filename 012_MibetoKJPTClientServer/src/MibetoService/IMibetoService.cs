namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MibetoService.IMibetoService")]
    public partial interface IMibetoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105100", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105100Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105100ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105100", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105100Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105100ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105100", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105100Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105100ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105100(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105110ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105110ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105110ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105110Entity QuerySB_SDSNBA105110ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105110All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105110AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105110AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105110Entity[] QuerySB_SDSNBA105110All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105110", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105110Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105110ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105110Entity[] ScreenSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105110", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105110Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105110ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105110", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105110Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105110ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105110(UserManagementEntity userEntity, SB_SDSNBA105110Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105110", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105110Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105110ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105110(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105120ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105120ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105120ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105120Entity QuerySB_SDSNBA105120ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105120All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105120AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105120AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105120Entity[] QuerySB_SDSNBA105120All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105120", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105120Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105120ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105120Entity[] ScreenSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105120", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105120Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105120ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105120", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105120Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105120ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105120(UserManagementEntity userEntity, SB_SDSNBA105120Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105120", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105120Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105120ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105120(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA106000ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA106000ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA106000ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA106000Entity QuerySB_SDSNBA106000ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA106000All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA106000AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA106000AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA106000Entity[] QuerySB_SDSNBA106000All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA106000", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA106000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA106000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA106000Entity[] ScreenSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA106000", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA106000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA106000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA106000", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA106000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA106000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA106000(UserManagementEntity userEntity, SB_SDSNBA106000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA106000", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA106000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA106000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA106000(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107010ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107010ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107010ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107010Entity QuerySB_SDSNBA107010ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107010All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107010AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107010AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107010Entity[] QuerySB_SDSNBA107010All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107010", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107010Entity[] ScreenSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107010", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107010", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107010(UserManagementEntity userEntity, SB_SDSNBA107010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107010", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107010(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107011ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107011ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107011ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107011Entity QuerySB_SDSNBA107011ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107011All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107011AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107011AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107011Entity[] QuerySB_SDSNBA107011All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107011", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107011Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107011ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107011Entity[] ScreenSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107011", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107011Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107011ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107011", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107011Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107011ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107011(UserManagementEntity userEntity, SB_SDSNBA107011Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA100000", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA100000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA100000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA100000", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA100000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA100000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA100000", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA100000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA100000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA100000(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101010ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101010ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101010ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA101010Entity QuerySB_SDSNBA101010ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101010All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101010AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101010AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA101010Entity[] QuerySB_SDSNBA101010All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA101010", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA101010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA101010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA101010Entity[] ScreenSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA101010", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA101010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA101010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA101010", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA101010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA101010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA101010(UserManagementEntity userEntity, SB_SDSNBA101010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA101010", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA101010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA101010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA101010(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101020ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101020ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101020ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA101020Entity QuerySB_SDSNBA101020ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101020All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101020AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA101020AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA101020Entity[] QuerySB_SDSNBA101020All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA101020", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA101020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA101020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA101020Entity[] ScreenSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA101020", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA101020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA101020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA101020", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA101020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA101020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA101020(UserManagementEntity userEntity, SB_SDSNBA101020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA101020", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA101020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA101020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA101020(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102010ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102010ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102010ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA102010Entity QuerySB_SDSNBA102010ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102010All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102010AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102010AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA102010Entity[] QuerySB_SDSNBA102010All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA102010", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA102010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA102010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA102010Entity[] ScreenSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA102010", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA102010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA102010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA102010", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA102010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA102010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA102010(UserManagementEntity userEntity, SB_SDSNBA102010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA102010", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA102010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA102010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA102010(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102020ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102020ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102020ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA102020Entity QuerySB_SDSNBA102020ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102020All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102020AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA102020AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA102020Entity[] QuerySB_SDSNBA102020All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA102020", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA102020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA102020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA102020Entity[] ScreenSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA102020", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA102020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA102020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA102020", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA102020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA102020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA102020(UserManagementEntity userEntity, SB_SDSNBA102020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA102020", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA102020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA102020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA102020(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA103000ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA103000ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA103000ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA103000Entity QuerySB_SDSNBA103000ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA103000All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA103000AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA103000AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA103000Entity[] QuerySB_SDSNBA103000All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA103000", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA103000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA103000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA103000Entity[] ScreenSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA103000", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA103000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA103000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA103000", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA103000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA103000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA103000(UserManagementEntity userEntity, SB_SDSNBA103000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA103000", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA103000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA103000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA103000(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA104000ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA104000ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA104000ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA104000Entity QuerySB_SDSNBA104000ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA104000All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA104000AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA104000AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA104000Entity[] QuerySB_SDSNBA104000All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA104000", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA104000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA104000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA104000Entity[] ScreenSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA104000", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA104000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA104000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA104000", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA104000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA104000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA104000(UserManagementEntity userEntity, SB_SDSNBA104000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA104000", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA104000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA104000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA104000(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105000ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105000ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105000ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105000Entity QuerySB_SDSNBA105000ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105000All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105000AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105000AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105000Entity[] QuerySB_SDSNBA105000All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105000", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105000Entity[] ScreenSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105000", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105000", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105000(UserManagementEntity userEntity, SB_SDSNBA105000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105000", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105000(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105010ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105010ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105010ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105010Entity QuerySB_SDSNBA105010ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105010All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105010AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105010AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105010Entity[] QuerySB_SDSNBA105010All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105010", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105010Entity[] ScreenSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105010", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105010", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105010(UserManagementEntity userEntity, SB_SDSNBA105010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105010", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105010(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105020ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105020ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105020ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105020Entity QuerySB_SDSNBA105020ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105020All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105020AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105020AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105020Entity[] QuerySB_SDSNBA105020All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105020", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105020Entity[] ScreenSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105020", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105020", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105020(UserManagementEntity userEntity, SB_SDSNBA105020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105020", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105020(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105030ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105030ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105030ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105030Entity QuerySB_SDSNBA105030ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105030All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105030AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105030AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105030Entity[] QuerySB_SDSNBA105030All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105030", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105030Entity[] ScreenSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105030", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105030", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105030(UserManagementEntity userEntity, SB_SDSNBA105030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105030", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105030(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105040ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105040ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105040ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105040Entity QuerySB_SDSNBA105040ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105040All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105040AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105040AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105040Entity[] QuerySB_SDSNBA105040All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105040", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105040Entity[] ScreenSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105040", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105040", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105040(UserManagementEntity userEntity, SB_SDSNBA105040Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105040", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105040(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105050ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105050ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105050ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105050Entity QuerySB_SDSNBA105050ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105050All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105050AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105050AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105050Entity[] QuerySB_SDSNBA105050All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105050", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105050Entity[] ScreenSB_SDSNBA105050(UserManagementEntity userEntity, SB_SDSNBA105050Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105050", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105050(UserManagementEntity userEntity, SB_SDSNBA105050Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105050", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105050(UserManagementEntity userEntity, SB_SDSNBA105050Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105050", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105050(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105060ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105060ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105060ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105060Entity QuerySB_SDSNBA105060ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105060All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105060AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105060AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105060Entity[] QuerySB_SDSNBA105060All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105060", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105060Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105060ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105060Entity[] ScreenSB_SDSNBA105060(UserManagementEntity userEntity, SB_SDSNBA105060Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105060", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105060Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105060ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105060(UserManagementEntity userEntity, SB_SDSNBA105060Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105060", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105060Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105060ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105060(UserManagementEntity userEntity, SB_SDSNBA105060Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105060", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105060Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105060ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105060(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105070Entity QuerySB_SDSNBA105070ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105070Entity[] QuerySB_SDSNBA105070All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105070", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105070Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105070ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105070Entity[] ScreenSB_SDSNBA105070(UserManagementEntity userEntity, SB_SDSNBA105070Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105070", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105070Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105070ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105070(UserManagementEntity userEntity, SB_SDSNBA105070Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008GFXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008GFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008GFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008GFXXEntity[] ScreenSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008GFXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008GFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008GFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008GFXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008GFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008GFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, SB_NDGLYWWL008GFXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008GFXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008GFXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008GFXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL008GFXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX1Entity QuerySB_NDGLYWWL008MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX1Entity[] QuerySB_NDGLYWWL008MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX1Entity[] ScreenSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL008MX1(UserManagementEntity userEntity, SB_NDGLYWWL008MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL008MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX2Entity QuerySB_NDGLYWWL008MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX2Entity[] QuerySB_NDGLYWWL008MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX2Entity[] ScreenSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL008MX2(UserManagementEntity userEntity, SB_NDGLYWWL008MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL008MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX3Entity QuerySB_NDGLYWWL008MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX3Entity[] QuerySB_NDGLYWWL008MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX3Entity[] ScreenSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL008MX3(UserManagementEntity userEntity, SB_NDGLYWWL008MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL008MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX4Entity QuerySB_NDGLYWWL008MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008MX4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX4Entity[] QuerySB_NDGLYWWL008MX4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008MX4Entity[] ScreenSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL008MX4(UserManagementEntity userEntity, SB_NDGLYWWL008MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL008MX4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009QZByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009QZByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009QZByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009QZEntity QuerySB_NDGLYWWL009QZByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009QZAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009QZAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009QZAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009QZEntity[] QuerySB_NDGLYWWL009QZAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009QZ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009QZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009QZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009QZEntity[] ScreenSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009QZ", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009QZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009QZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009QZ", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009QZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009QZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL009QZ(UserManagementEntity userEntity, SB_NDGLYWWL009QZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009QZ", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009QZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009QZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL009QZ(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009Entity QuerySB_NDGLYWWL009ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009Entity[] QuerySB_NDGLYWWL009All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009Entity[] ScreenSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL009(UserManagementEntity userEntity, SB_NDGLYWWL009Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL009(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009HJByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009HJByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009HJByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009HJEntity QuerySB_NDGLYWWL009HJByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009HJAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009HJAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL009HJAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009HJEntity[] QuerySB_NDGLYWWL009HJAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009HJ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009HJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL009HJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL009HJEntity[] ScreenSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009HJ", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009HJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL009HJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009HJ", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009HJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL009HJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL009HJ(UserManagementEntity userEntity, SB_NDGLYWWL009HJEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009HJ", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009HJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL009HJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL009HJ(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWLBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWLBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWLBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWLBTEntity QuerySB_NDGLYWWLBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWLBTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWLBTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWLBTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWLBTEntity[] QuerySB_NDGLYWWLBTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWLBT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWLBTEntity[] ScreenSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWLBT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWLBT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWLBT(UserManagementEntity userEntity, SB_NDGLYWWLBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWLBT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWLBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBABTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBABTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBABTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBABTEntity QuerySB_SDSNBABTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBABTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBABTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBABTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBABTEntity[] QuerySB_SDSNBABTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBABT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBABTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBABTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBABTEntity[] ScreenSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBABT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBABTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBABTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBABT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBABTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBABTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBABT(UserManagementEntity userEntity, SB_SDSNBABTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBABT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBABTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBABTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBABT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105070MXEntity QuerySB_SDSNBA105070MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070MXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070MXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105070MXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105070MXEntity[] QuerySB_SDSNBA105070MXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105070MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105070MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105070MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105070MXEntity[] ScreenSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105070MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105070MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105070MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105070MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105070MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105070MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105070MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105070MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105070MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105070MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000BTEntity QuerySB_SDSNBA000000BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000BTEntity[] QuerySB_SDSNBA000000BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000BTEntity[] ScreenSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA000000BT(UserManagementEntity userEntity, SB_SDSNBA000000BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA000000BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000MX1Entity QuerySB_SDSNBA000000MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000MX1Entity[] QuerySB_SDSNBA000000MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000MX1Entity[] ScreenSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA000000MX1(UserManagementEntity userEntity, SB_SDSNBA000000MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA000000MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000MX2Entity QuerySB_SDSNBA000000MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA000000MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000MX2Entity[] QuerySB_SDSNBA000000MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA000000MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA000000MX2Entity[] ScreenSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA000000MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA000000MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA000000MX2(UserManagementEntity userEntity, SB_SDSNBA000000MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA000000MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA000000MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA100000ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA100000ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA100000ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA100000Entity QuerySB_SDSNBA100000ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA100000All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA100000AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA100000AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA100000Entity[] QuerySB_SDSNBA100000All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA100000", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA100000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA100000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA100000Entity[] ScreenSB_SDSNBA100000(UserManagementEntity userEntity, SB_SDSNBA100000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX6All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX6AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX6AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX6Entity[] QuerySB_NDGLYWWL003MX6All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX6", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX6Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX6ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX6Entity[] ScreenSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX6", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX6Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX6ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX6", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX6Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX6ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL003MX6(UserManagementEntity userEntity, SB_NDGLYWWL003MX6Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX6", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX6Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX6ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL003MX6(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX1Entity QuerySB_NDGLYWWL004MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX1Entity[] QuerySB_NDGLYWWL004MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX1Entity[] ScreenSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL004MX1(UserManagementEntity userEntity, SB_NDGLYWWL004MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL004MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX2Entity QuerySB_NDGLYWWL004MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX2Entity[] QuerySB_NDGLYWWL004MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX2Entity[] ScreenSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL004MX2(UserManagementEntity userEntity, SB_NDGLYWWL004MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL004MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX3Entity QuerySB_NDGLYWWL004MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX3Entity[] QuerySB_NDGLYWWL004MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX3Entity[] ScreenSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL004MX3(UserManagementEntity userEntity, SB_NDGLYWWL004MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL004MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX4Entity QuerySB_NDGLYWWL004MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX4Entity[] QuerySB_NDGLYWWL004MX4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX4Entity[] ScreenSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL004MX4(UserManagementEntity userEntity, SB_NDGLYWWL004MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL004MX4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX5ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX5ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX5ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX5Entity QuerySB_NDGLYWWL004MX5ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX5All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX5AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL004MX5AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX5Entity[] QuerySB_NDGLYWWL004MX5All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX5", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL004MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL004MX5Entity[] ScreenSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX5", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL004MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX5", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL004MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL004MX5(UserManagementEntity userEntity, SB_NDGLYWWL004MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX5", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL004MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL004MX5(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL005ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL005ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL005ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL005Entity QuerySB_NDGLYWWL005ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL005All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL005AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL005AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL005Entity[] QuerySB_NDGLYWWL005All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL005", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL005Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL005ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL005Entity[] ScreenSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL005", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL005Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL005ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL005", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL005Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL005ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL005(UserManagementEntity userEntity, SB_NDGLYWWL005Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL005", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL005Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL005ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL005(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL006ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL006ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL006ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL006Entity QuerySB_NDGLYWWL006ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL006All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL006AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL006AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL006Entity[] QuerySB_NDGLYWWL006All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL006", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL006Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL006ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL006Entity[] ScreenSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL006", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL006Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL006ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL006", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL006Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL006ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL006(UserManagementEntity userEntity, SB_NDGLYWWL006Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL006", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL006Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL006ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL006(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007BTEntity QuerySB_NDGLYWWL007BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007BTEntity[] QuerySB_NDGLYWWL007BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007BTEntity[] ScreenSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL007BT(UserManagementEntity userEntity, SB_NDGLYWWL007BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL007BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX1Entity QuerySB_NDGLYWWL007MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX1Entity[] QuerySB_NDGLYWWL007MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX1Entity[] ScreenSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL007MX1(UserManagementEntity userEntity, SB_NDGLYWWL007MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL007MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX2Entity QuerySB_NDGLYWWL007MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX2Entity[] QuerySB_NDGLYWWL007MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX2Entity[] ScreenSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL007MX2(UserManagementEntity userEntity, SB_NDGLYWWL007MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL007MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX3Entity QuerySB_NDGLYWWL007MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX3Entity[] QuerySB_NDGLYWWL007MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX3Entity[] ScreenSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL007MX3(UserManagementEntity userEntity, SB_NDGLYWWL007MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL007MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX4Entity QuerySB_NDGLYWWL007MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL007MX4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX4Entity[] QuerySB_NDGLYWWL007MX4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL007MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL007MX4Entity[] ScreenSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL007MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL007MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL007MX4(UserManagementEntity userEntity, SB_NDGLYWWL007MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL007MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL007MX4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008BTEntity QuerySB_NDGLYWWL008BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008BTEntity[] QuerySB_NDGLYWWL008BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL008BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008BTEntity[] ScreenSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL008BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL008BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL008BT(UserManagementEntity userEntity, SB_NDGLYWWL008BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL008BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL008BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008GFXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008GFXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008GFXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008GFXXEntity QuerySB_NDGLYWWL008GFXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008GFXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008GFXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL008GFXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL008GFXXEntity[] QuerySB_NDGLYWWL008GFXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2015_FB1Entity[] ScreenSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_QYSDS_YJD_A_2015_FB1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2015_FB2Entity QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2015_FB2Entity[] QuerySB_QYSDS_YJD_A_2015_FB2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2015_FB2Entity[] ScreenSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_QYSDS_YJD_A_2015_FB2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2015_FB3Entity QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2015_FB3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2015_FB3Entity[] QuerySB_QYSDS_YJD_A_2015_FB3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2015_FB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2015_FB3Entity[] ScreenSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_YJD_A_2015_FB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_YJD_A_2015_FB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2015_FB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_YJD_A_2015_FB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_QYSDS_YJD_A_2015_FB3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteFormulaXMLByZBZJ", ReplyAction="http://tempuri.org/IMibetoService/DeleteFormulaXMLByZBZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteFormulaXMLByZBZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteFormulaXMLByZBZJ(UserManagementEntity userEntity, string ZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveFormulaXML", ReplyAction="http://tempuri.org/IMibetoService/SaveFormulaXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveFormulaXMLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool SaveFormulaXML(UserManagementEntity userEntity, US_FormulaXML_MX1Entity[] listMX1, US_FormulaXML_MX2Entity[] listMX2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_ZBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_ZBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_ZBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_ZBAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_ZBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_ZBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_ZBEntity[] QueryUS_FormulaXML_ZBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_ZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_ZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_ZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_ZBEntity[] ScreenUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_ZB", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_ZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_ZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_ZB", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_ZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_ZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_FormulaXML_ZB(UserManagementEntity userEntity, US_FormulaXML_ZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_ZB", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_ZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_ZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_FormulaXML_ZB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_MX2Entity QueryUS_FormulaXML_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_MX2Entity[] QueryUS_FormulaXML_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_MX2Entity[] ScreenUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_FormulaXML_MX2(UserManagementEntity userEntity, US_FormulaXML_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_FormulaXML_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_FormulaXML_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_MX1Entity[] QueryUS_FormulaXML_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_FormulaXML_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_FormulaXML_MX1Entity[] ScreenUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_FormulaXML_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_FormulaXML_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_FormulaXML_MX1(UserManagementEntity userEntity, US_FormulaXML_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_FormulaXML_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_FormulaXML_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL001ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL001ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL001ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL001Entity QuerySB_NDGLYWWL001ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL001All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL001AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL001AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL001Entity[] QuerySB_NDGLYWWL001All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL001", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL001Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL001ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL001Entity[] ScreenSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL001", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL001Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL001ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL001", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL001Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL001ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL001", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL001Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL001ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL001(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL002BTEntity QuerySB_NDGLYWWL002BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL002BTEntity[] QuerySB_NDGLYWWL002BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL002BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL002BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL002BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL002BTEntity[] ScreenSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL002BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL002BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL002BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL002BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL002BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL002BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL002BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL002BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL002BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL002BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL002MXEntity QuerySB_NDGLYWWL002MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002MXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002MXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL002MXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL002MXEntity[] QuerySB_NDGLYWWL002MXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL002MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL002MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL002MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL002MXEntity[] ScreenSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL002MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL002MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL002MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL002MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL002MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL002MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL002MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL002MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL002MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL002MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX1Entity QuerySB_NDGLYWWL003MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX1Entity[] QuerySB_NDGLYWWL003MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX1Entity[] ScreenSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL003MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX2Entity QuerySB_NDGLYWWL003MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX2Entity[] QuerySB_NDGLYWWL003MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX2Entity[] ScreenSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL003MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX3Entity QuerySB_NDGLYWWL003MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX3Entity[] QuerySB_NDGLYWWL003MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX3Entity[] ScreenSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL003MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX4Entity QuerySB_NDGLYWWL003MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX4Entity[] QuerySB_NDGLYWWL003MX4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX4Entity[] ScreenSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL003MX4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX5ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX5ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX5ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX5Entity QuerySB_NDGLYWWL003MX5ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX5All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX5AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX5AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX5Entity[] QuerySB_NDGLYWWL003MX5All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX5", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_NDGLYWWL003MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX5Entity[] ScreenSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX5", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_NDGLYWWL003MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX5", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_NDGLYWWL003MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_NDGLYWWL003MX5(UserManagementEntity userEntity, SB_NDGLYWWL003MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX5", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_NDGLYWWL003MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_NDGLYWWL003MX5(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX6ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX6ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_NDGLYWWL003MX6ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_NDGLYWWL003MX6Entity QuerySB_NDGLYWWL003MX6ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_BDByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_BDByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_BDByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_BDEntity QuerySB_BDByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_BD", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_BDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_BDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_BDEntity[] ScreenSB_BD(UserManagementEntity userEntity, SB_BDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_BD", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_BDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_BDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_BD(UserManagementEntity userEntity, SB_BDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_BD", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_BDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_BDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_BD(UserManagementEntity userEntity, SB_BDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_BD", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_BDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_BDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_BD(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB5", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB5Entity[] ScreenSB_YBNSR_ZZSSBFB5(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBTLJSJJNSSBBEntity[] ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBZZSYJSKB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBZZSYJSKBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBZZSYJSKBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBZZSYJSKBEntity[] ScreenSB_YBNSR_ZZSSBZZSYJSKB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBZZSYJSKBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_2016SDSNBA105081ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_2016SDSNBA105081ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_2016SDSNBA105081ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_2016SDSNBA105081Entity QuerySB_2016SDSNBA105081ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_2016SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_2016SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_2016SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_2016SDSNBA105081Entity[] ScreenSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_2016SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_2016SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_2016SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_2016SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_2016SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_2016SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_2016SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_2016SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_2016SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_2016SDSNBA105081(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLFB4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_JLFB4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLFB4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB4Entity QuerySB_XFS_JLFB4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLFB4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_JLFB4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLFB4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB4Entity[] QuerySB_XFS_JLFB4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB4Entity[] ScreenSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_XFS_JLFB4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_XFS_JLFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_XFS_JLFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_JLFB4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XFS_JLFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_JLFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_JLFB4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XFS_JLFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_JLFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XFS_JLFB4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JMSBMX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JMSBMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JMSBMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JMSBMXEntity[] ScreenSB_XFS_JMSBMX(UserManagementEntity userEntity, SB_XFS_JMSBMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLBTEntity QuerySB_XFS_TLBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLBTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLBTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLBTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLBTEntity[] QuerySB_XFS_TLBTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLBT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLBTEntity[] ScreenSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_XFS_TLBT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_XFS_TLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_XFS_TLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLBT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLBT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XFS_TLBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLFB1Entity QuerySB_XFS_TLFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLFB1Entity[] QuerySB_XFS_TLFB1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLFB1Entity[] ScreenSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_XFS_TLFB1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_XFS_TLFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_XFS_TLFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLFB1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLFB1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XFS_TLFB1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLFB2Entity QuerySB_XFS_TLFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLFB2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLFB2Entity[] QuerySB_XFS_TLFB2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLFB2Entity[] ScreenSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_XFS_TLFB2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_XFS_TLFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_XFS_TLFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLFB2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_TLFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLFB2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_TLFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XFS_TLFB2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLZBMX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLZBMX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLZBMX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLZBMX1Entity QuerySB_XFS_TLZBMX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLZBMX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_TLZBMX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_TLZBMX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLZBMX1Entity[] QuerySB_XFS_TLZBMX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_ZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_ZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_ZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSNB_FZJG_2014_ZBEntity[] ScreenSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_01", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_01Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_01ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSNB_FZJG_2014_01Entity[] ScreenSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_02", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_02Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_02ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSNB_FZJG_2014_02Entity[] ScreenSB_QYSDSNB_FZJG_2014_02(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_02Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDSNB_FZJG_2014_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDSNB_FZJG_2014_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDSNB_FZJG_2014_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSNB_FZJG_2014_BTEntity QuerySB_QYSDSNB_FZJG_2014_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSNB_FZJG_2014_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSNB_FZJG_2014_BTEntity[] ScreenSB_QYSDSNB_FZJG_2014_BT(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLZBMX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLZBMX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLZBMX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLZBMX1Entity[] ScreenSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLZBMX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLZBMX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_TLZBMX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_TLZBMX2Entity[] ScreenSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_HGWS_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_HGWS_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_HGWS_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_HGWS_BTEntity QuerySB_HGWS_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_LOGGLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_LOGGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_LOGGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_LOGGLEntity QueryUS_LOGGLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_LOGGLAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_LOGGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_LOGGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_LOGGLEntity[] QueryUS_LOGGLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_LOGGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_LOGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_LOGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_LOGGLEntity[] ScreenUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_LOGGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_LOGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_LOGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_LOGGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_LOGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_LOGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_LOGGL(UserManagementEntity userEntity, US_LOGGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_LOGGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_LOGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_LOGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_LOGGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBAHZNSYBAYHXXQDBTEntity QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDBTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDBTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDBTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBAHZNSYBAYHXXQDBTEntity[] QuerySB_SDSNBAHZNSYBAYHXXQDBTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBAHZNSYBAYHXXQDBT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBAHZNSYBAYHXXQDBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBAHZNSYBAYHXXQDBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBAHZNSYBAYHXXQDBTEntity[] ScreenSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBAHZNSYBAYHXXQDBT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBAHZNSYBAYHXXQDBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBAHZNSYBAYHXXQDBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBAHZNSYBAYHXXQDBT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBAHZNSYBAYHXXQDBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBAHZNSYBAYHXXQDBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBAHZNSYBAYHXXQDBT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBAHZNSYBAYHXXQDBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBAHZNSYBAYHXXQDBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBAHZNSYBAYHXXQDBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBAHZNSYBAYHXXQDEntity QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBAHZNSYBAYHXXQDAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBAHZNSYBAYHXXQDEntity[] QuerySB_SDSNBAHZNSYBAYHXXQDAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBAHZNSYBAYHXXQD", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBAHZNSYBAYHXXQDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBAHZNSYBAYHXXQDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBAHZNSYBAYHXXQDEntity[] ScreenSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBAHZNSYBAYHXXQD", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBAHZNSYBAYHXXQDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBAHZNSYBAYHXXQDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBAHZNSYBAYHXXQD", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBAHZNSYBAYHXXQDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBAHZNSYBAYHXXQDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, SB_SDSNBAHZNSYBAYHXXQDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBAHZNSYBAYHXXQD", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBAHZNSYBAYHXXQDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBAHZNSYBAYHXXQDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBAHZNSYBAYHXXQD(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenMessageByAcceptKeyWorld", ReplyAction="http://tempuri.org/IMibetoService/ScreenMessageByAcceptKeyWorldResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenMessageByAcceptKeyWorldErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_XXFBGLEntity[] ScreenMessageByAcceptKeyWorld(MessageCondtionEntity MessageCondtion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenMessageByDjxh", ReplyAction="http://tempuri.org/IMibetoService/ScreenMessageByDjxhResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenMessageByDjxhErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_XXFBGLEntity[] ScreenMessageByDjxh(string strDjxh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenMessageByQysh", ReplyAction="http://tempuri.org/IMibetoService/ScreenMessageByQyshResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenMessageByQyshErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_XXFBGLEntity[] ScreenMessageByQysh(string strqysh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_XXJSGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_XXJSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_XXJSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_XXJSGLEntity[] ScreenUS_XXJSGL(US_XXJSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_XXFBGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_XXFBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_XXFBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_XXFBGLEntity[] ScreenUS_XXFBGL(US_XXFBGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ReleaseMessage", ReplyAction="http://tempuri.org/IMibetoService/ReleaseMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ReleaseMessageErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void ReleaseMessage([System.ServiceModel.MessageParameterAttribute(Name="ReleaseMessage")] ReleaseMessageEntity ReleaseMessage1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenReleaseMessageFuntion", ReplyAction="http://tempuri.org/IMibetoService/ScreenReleaseMessageFuntionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenReleaseMessageFuntionErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_GNGLEntity[] ScreenReleaseMessageFuntion(string strjszj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenReleaseMessageUser", ReplyAction="http://tempuri.org/IMibetoService/ScreenReleaseMessageUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenReleaseMessageUserErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserManagementEntity[] ScreenReleaseMessageUser(string strjszj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_XXJSGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_XXJSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_XXJSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_XXJSGL(UserManagementEntity userEntity, US_XXJSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUserAcceptMessageByDjxh", ReplyAction="http://tempuri.org/IMibetoService/ScreenUserAcceptMessageByDjxhResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUserAcceptMessageByDjxhErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserAcceptMessageEntity ScreenUserAcceptMessageByDjxh(string strdjxh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUserAcceptMessageByQysh", ReplyAction="http://tempuri.org/IMibetoService/ScreenUserAcceptMessageByQyshResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUserAcceptMessageByQyshErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserAcceptMessageEntity ScreenUserAcceptMessageByQysh(string strqysh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/GetYhdljlglListByTime", ReplyAction="http://tempuri.org/IMibetoService/GetYhdljlglListByTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/GetYhdljlglListByTimeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHDLJLGLEntity[] GetYhdljlglListByTime(UserManagementEntity userEntity, string Btime, string Etime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_GX_XXGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_GX_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_GX_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GX_XXGLEntity[] ScreenSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_GX_XXGL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_GX_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_GX_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_GX_XXGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_GX_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_GX_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GX_XXGL(UserManagementEntity userEntity, SB_GX_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_GX_XXGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_GX_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_GX_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GX_XXGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/GYSaveFinancialStatementReport", ReplyAction="http://tempuri.org/IMibetoService/GYSaveFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/GYSaveFinancialStatementReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string GYSaveFinancialStatementReport(UserManagementEntity userEntity, CommonSaveFinancialStatementEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/GYDeleteFinancialStatementReport", ReplyAction="http://tempuri.org/IMibetoService/GYDeleteFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/GYDeleteFinancialStatementReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool GYDeleteFinancialStatementReport(UserManagementEntity userEntity, string czwdbh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/CommonDeleteReportByCZWDBHAndMBZJ", ReplyAction="http://tempuri.org/IMibetoService/CommonDeleteReportByCZWDBHAndMBZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/CommonDeleteReportByCZWDBHAndMBZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool CommonDeleteReportByCZWDBHAndMBZJ(UserManagementEntity userEntity, string czwdbh, string[] List);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_3L", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_3LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_3LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_CWBB_GY_3LEntity[] ScreenSB_CWBB_GY_3L(UserManagementEntity userEntity, SB_CWBB_GY_3LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_6L", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_6LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_6LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_CWBB_GY_6LEntity[] ScreenSB_CWBB_GY_6L(UserManagementEntity userEntity, SB_CWBB_GY_6LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_CWBB_GY_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_CWBB_GY_BTEntity[] ScreenSB_CWBB_GY_BT(UserManagementEntity userEntity, SB_CWBB_GY_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_CWBB_GY_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_CWBB_GY_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_CWBB_GY_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_BBDRByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_BBDRByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_BBDRByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_BBDREntity QuerySB_BBDRByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_BBDRAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_BBDRAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_BBDRAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_BBDREntity[] QuerySB_BBDRAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_BBDR", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_BBDRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_BBDRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_BBDREntity[] ScreenSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_BBDR", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_BBDRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_BBDRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_BBDR", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_BBDRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_BBDRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_BBDR(UserManagementEntity userEntity, SB_BBDREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_BBDR", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_BBDRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_BBDRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_BBDR(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XXFKByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XXFKByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XXFKByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXFKEntity QuerySB_XXFKByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XXFKAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XXFKAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XXFKAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXFKEntity[] QuerySB_XXFKAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XXFK", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XXFKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XXFKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXFKEntity[] ScreenSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_XXFK", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_XXFKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_XXFKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XXFK", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XXFKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XXFKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XXFK(UserManagementEntity userEntity, SB_XXFKEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XXFK", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XXFKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XXFKErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XXFK(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSGJB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSGJBEntity[] ScreenSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSGJBWhereSBJLB", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSGJBWhereSBJLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSGJBWhereSBJLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSGJBEntity[] QuerySB_YBNSR_ZZSGJBWhereSBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSGJB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSGJBList", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSGJBListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSGJBListErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string InsertSB_YBNSR_ZZSGJBList(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity[] Listentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSGJB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSGJB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSGJBByCZWDBH", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSGJBByCZWDBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSGJBByCZWDBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSGJBByCZWDBH(UserManagementEntity userEntity, string CZWDBH);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB1Entity QuerySB_YBNSR_ZZS_NCPFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX1Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX1Entity[] QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX1Entity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX2Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX2Entity[] QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX2Entity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX3Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX3Entity[] QuerySB_YBNSR_ZZS_DLQY_CDD_MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_MX3Entity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity[] QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity[] QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JBYBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JBYBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JBYBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JBYBEntity QuerySB_JBYBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JBYBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JBYBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JBYBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JBYBEntity[] QuerySB_JBYBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JBYB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JBYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JBYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JBYBEntity[] ScreenSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JBYB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JBYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JBYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JBYB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JBYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JBYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JBYB(UserManagementEntity userEntity, SB_JBYBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JBYB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JBYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JBYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JBYB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTZBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTZBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTZBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTZBEntity QuerySB_SMALL_ZZSSBTESTZBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTZBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTZBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTZBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTZBEntity[] QuerySB_SMALL_ZZSSBTESTZBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTZBEntity[] ScreenSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTZB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTZB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTZB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBTESTBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTBT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTBTEntity[] ScreenSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTBT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTBT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTBT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX1Entity QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX1Entity[] QuerySB_SMALL_ZZSSBTESTFB1_KC3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_KC3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_KC3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_KC3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX1Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_KC3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_KC3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_KC3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_KC3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_KC3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_KC3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_KC3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_KC3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_KC3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX2Entity QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX2Entity[] QuerySB_SMALL_ZZSSBTESTFB1_JS3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_JS3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_JS3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_JS3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX2Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_JS3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_JS3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_JS3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_JS3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_JS3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_JS3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_JS3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_JS3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_JS3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX3Entity QuerySB_SMALL_ZZSSBTESTFB1_KC5ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC5All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC5AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_KC5AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX3Entity[] QuerySB_SMALL_ZZSSBTESTFB1_KC5All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_KC5", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_KC5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_KC5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX3Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_KC5", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_KC5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_KC5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_KC5", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_KC5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_KC5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_KC5", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_KC5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_KC5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTFB1_KC5(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX4Entity QuerySB_SMALL_ZZSSBTESTFB1_JS5ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS5All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS5AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTFB1_JS5AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX4Entity[] QuerySB_SMALL_ZZSSBTESTFB1_JS5All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_JS5", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_JS5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTFB1_JS5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTFB1MX4Entity[] ScreenSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_JS5", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_JS5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTFB1_JS5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_JS5", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_JS5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTFB1_JS5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTFB1MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_JS5", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_JS5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTFB1_JS5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTFB1_JS5(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity[] QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity[] ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[] QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[] ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_SR", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_SRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_SRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_SR", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_SRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_SRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_XMByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_XMByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_XMByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_XMEntity QuerySB_SDSNBA_CZ_ZCSG_XMByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_XMAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_XMAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_XMAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_XMEntity[] QuerySB_SDSNBA_CZ_ZCSG_XMAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_XM", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_XMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_XMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_XMEntity[] ScreenSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_XM", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_XMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_XMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_XM", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_XMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_XMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_XMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_XM", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_XMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_XMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCSG_XM(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_ZRByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_ZRByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_ZREntity QuerySB_SDSNBA_CZ_ZCSG_ZRByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_ZRAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_ZRAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_ZRAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_ZREntity[] QuerySB_SDSNBA_CZ_ZCSG_ZRAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_ZREntity[] ScreenSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_ZREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCSG_ZR(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_BTEntity QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_BTEntity[] QuerySB_SDSNBA_CZ_ZWCZ_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_BTEntity[] ScreenSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZWCZ_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_MXEntity QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_MXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_MXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_MXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_MXEntity[] QuerySB_SDSNBA_CZ_ZWCZ_MXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_MXEntity[] ScreenSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZWCZ_MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_WQByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_WQByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_WQEntity QuerySB_SDSNBA_CZ_ZWCZ_WQByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_WQAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_WQAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZWCZ_WQAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_WQEntity[] QuerySB_SDSNBA_CZ_ZWCZ_WQAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_WQ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_WQResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZWCZ_WQErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZWCZ_WQEntity[] ScreenSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_WQ", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_WQResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZWCZ_WQErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_WQ", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_WQResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZWCZ_WQErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZWCZ_WQEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_WQ", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_WQResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZWCZ_WQErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZWCZ_WQ(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_ZZSYJNSSBBBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_ZZSYJNSSBBBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_ZZSYJNSSBBBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_ZZSYJNSSBBBTEntity QuerySB_ZZSYJNSSBBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YGZSFFXCSMXBEntity QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YGZSFFXCSMXB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YGZSFFXCSMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YGZSFFXCSMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YGZSFFXCSMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YGZSFFXCSMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YGZSFFXCSMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YGZSFFXCSMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_PZGNGLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_PZGNGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_PZGNGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_PZGNGLEntity QueryUS_PZGNGLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_PZGNGLAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_PZGNGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_PZGNGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_PZGNGLEntity[] QueryUS_PZGNGLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_PZGNGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_PZGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_PZGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_PZGNGLEntity[] ScreenUS_PZGNGL(UserManagementEntity userEntity, US_PZGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_PZGNGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_PZGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_PZGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_PZGNGL(UserManagementEntity userEntity, US_PZGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_PZGNGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_PZGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_PZGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_PZGNGL(UserManagementEntity userEntity, US_PZGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_PZGNGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_PZGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_PZGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_PZGNGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity[] QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity[] QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HZTYCDD_MX1Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HZTYCDD_MX1Entity[] QuerySB_YBNSR_ZZS_HZTYCDD_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZTYCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZTYCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZTYCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HZTYCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HZTYCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HZTYCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HZTYCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HZTYCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HZTYCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HZTYCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HZTYCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HZTYCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HZTYCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HZTYCDD_MX2Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HZTYCDD_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HZTYCDD_MX2Entity[] QuerySB_YBNSR_ZZS_HZTYCDD_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZTYCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZTYCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZTYCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HZTYCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HZTYCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HZTYCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HZTYCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HZTYCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HZTYCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HZTYCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HZTYCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HZTYCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HZTYCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity[] QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity[] ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity[] QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity[] ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_BTEntity QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_DLQY_CDD_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_BTEntity[] QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_DLQY_CDD_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_DLQY_CDD_BTEntity[] ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_DLQY_CDD_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_DLQY_CDD_BT(UserManagementEntity userEntity, SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_FLXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_FLXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_FLXXEntity QuerySB_SDSNBA_CZ_QYFL_FLXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_FLXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_FLXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_FLXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_FLXXEntity[] QuerySB_SDSNBA_CZ_QYFL_FLXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_FLXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_FLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_FLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_FLXXEntity[] ScreenSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_FLXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_FLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_FLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_FLXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_FLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_FLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_FLXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_FLXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_FLXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_FLXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYFL_FLXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_GDXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_GDXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_GDXXEntity QuerySB_SDSNBA_CZ_QYFL_GDXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_GDXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_GDXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_GDXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_GDXXEntity[] QuerySB_SDSNBA_CZ_QYFL_GDXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_GDXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_GDXXEntity[] ScreenSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_GDXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_GDXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_GDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_GDXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYFL_GDXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_QYXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_QYXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_QYXXEntity QuerySB_SDSNBA_CZ_QYFL_QYXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_QYXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_QYXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_QYXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_QYXXEntity[] QuerySB_SDSNBA_CZ_QYFL_QYXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_QYXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_QYXXEntity[] ScreenSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_QYXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_QYXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_QYXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYFL_QYXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_BTEntity QuerySB_SDSNBA_CZ_QYHB_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_BTEntity[] QuerySB_SDSNBA_CZ_QYHB_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_BTEntity[] ScreenSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYHB_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GDXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GDXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_GDXXEntity QuerySB_SDSNBA_CZ_QYHB_GDXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GDXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GDXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GDXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_GDXXEntity[] QuerySB_SDSNBA_CZ_QYHB_GDXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_GDXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_GDXXEntity[] ScreenSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_GDXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_GDXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GDXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_GDXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_GDXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_GDXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYHB_GDXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_QYXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_QYXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_QYXXEntity QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_QYXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_QYXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_QYXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_QYXXEntity[] QuerySB_SDSNBA_CZ_QYHB_QYXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_QYXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_QYXXEntity[] ScreenSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_QYXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_QYXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_QYXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYHB_QYXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GQZCByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GQZCByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_GQZCEntity QuerySB_SDSNBA_CZ_QYHB_GQZCByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GQZCAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GQZCAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYHB_GQZCAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_GQZCEntity[] QuerySB_SDSNBA_CZ_QYHB_GQZCAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_GQZC", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYHB_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYHB_GQZCEntity[] ScreenSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_GQZC", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYHB_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_GQZC", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYHB_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYHB_GQZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_GQZC", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYHB_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYHB_GQZC(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_TZMXBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_TZMXBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_TZMXBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_TZMXBEntity QuerySB_SDSNBA_CZ_TZMXBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_TZMXBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_TZMXBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_TZMXBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_TZMXBEntity[] QuerySB_SDSNBA_CZ_TZMXBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_TZMXB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_TZMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_TZMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_TZMXBEntity[] ScreenSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_TZMXB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_TZMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_TZMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_TZMXB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_TZMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_TZMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, SB_SDSNBA_CZ_TZMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_TZMXB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_TZMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_TZMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_TZMXB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_BTEntity QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_BTEntity[] QuerySB_SDSNBA_CZ_ZCHZ_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_BTEntity[] ScreenSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCHZ_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_GXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_GXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_GXEntity QuerySB_SDSNBA_CZ_ZCHZ_GXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_GXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_GXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_GXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_GXEntity[] QuerySB_SDSNBA_CZ_ZCHZ_GXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_GX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_GXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_GXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_GXEntity[] ScreenSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_GX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_GXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_GXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_GX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_GXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_GXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_GXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_GX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_GXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_GXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCHZ_GX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_KJCLEntity QuerySB_SDSNBA_CZ_ZCHZ_KJCLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_KJCLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCHZ_KJCLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_KJCLEntity[] QuerySB_SDSNBA_CZ_ZCHZ_KJCLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_KJCL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_KJCLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCHZ_KJCLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCHZ_KJCLEntity[] ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_KJCL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_KJCLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCHZ_KJCLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_KJCL", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_KJCLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCHZ_KJCLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_KJCL", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_KJCLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCHZ_KJCLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCHZ_KJCL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_BTEntity QuerySB_SDSNBA_CZ_ZCSG_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_BTEntity[] QuerySB_SDSNBA_CZ_ZCSG_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_BTEntity[] ScreenSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCSG_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_MXEntity QuerySB_SDSNBA_CZ_ZCSG_MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_MXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_MXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_MXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_MXEntity[] QuerySB_SDSNBA_CZ_ZCSG_MXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_MXEntity[] ScreenSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_ZCSG_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_ZCSG_MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_ZCSG_MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_SRByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_SRByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_SRByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_SREntity QuerySB_SDSNBA_CZ_ZCSG_SRByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_SRAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_SRAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_ZCSG_SRAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_SREntity[] QuerySB_SDSNBA_CZ_ZCSG_SRAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_SR", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_SRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_ZCSG_SRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_ZCSG_SREntity[] ScreenSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_SR", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_SRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_ZCSG_SRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_ZCSG_SR(UserManagementEntity userEntity, SB_SDSNBA_CZ_ZCSG_SREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MX3Entity QuerySB_SMALL_ZZSSBFB1MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MX3Entity[] QuerySB_SMALL_ZZSSBFB1MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MX3Entity[] ScreenSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBZBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBZBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBZBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBZBEntity QuerySB_SMALL_ZZSSBZBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBZBEntity[] ScreenSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBZB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBZB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBZB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSJMMXB_JMXMByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSJMMXB_JMXMByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSJMMXB_JMXMByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSJMMXB_JMXMEntity QuerySB_SMALL_ZZSJMMXB_JMXMByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSJMMXB_JMXM", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSJMMXB_JMXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSJMMXB_JMXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSJMMXB_JMXMEntity[] ScreenSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSJMMXB_JMXM", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSJMMXB_JMXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSJMMXB_JMXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSJMMXB_JMXM", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSJMMXB_JMXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSJMMXB_JMXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSJMMXB_JMXM", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSJMMXB_JMXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSJMMXB_JMXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSJMMXB_MSXMByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSJMMXB_MSXMByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSJMMXB_MSXMByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSJMMXB_MSXMEntity QuerySB_SMALL_ZZSJMMXB_MSXMByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSJMMXB_MSXM", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSJMMXB_MSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSJMMXB_MSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSJMMXB_MSXMEntity[] ScreenSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSJMMXB_MSXM", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSJMMXB_MSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSJMMXB_MSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSJMMXB_MSXM", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSJMMXB_MSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSJMMXB_MSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSJMMXB_MSXM", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSJMMXB_MSXMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSJMMXB_MSXMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveSMALLVATReport", ReplyAction="http://tempuri.org/IMibetoService/SaveSMALLVATReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveSMALLVATReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveSMALLVATReport(UserManagementEntity userEntity, SaveSMALLVATReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSMALLVATReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteSMALLVATReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSMALLVATReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteSMALLVATReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MXEntity QuerySB_SMALL_ZZSSBFB1MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MXEntity[] ScreenSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XXGLByXXBM", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XXGLByXXBMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XXGLByXXBMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXGLEntity QuerySB_XXGLByXXBM(UserManagementEntity userEntity, string XXBM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XXGLBYXXBM", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XXGLBYXXBMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XXGLBYXXBMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXGLEntity[] ScreenSB_XXGLBYXXBM(UserManagementEntity userEntity, string XXBM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XXGLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XXGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XXGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXGLEntity QuerySB_XXGLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XXGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXGLEntity[] ScreenSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XXGLForNotLogin", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XXGLForNotLoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XXGLForNotLoginErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XXGLEntity[] ScreenSB_XXGLForNotLogin(SB_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_XXGL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XXGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XXGLByZJ", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XXGLByZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XXGLByZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XXGLByZJ(UserManagementEntity userEntity, SB_XXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XXGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XXGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XXGLByList", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XXGLByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XXGLByListErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XXGLByList(UserManagementEntity userEntity, SB_XXGLEntity[] delList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGByCZWDBH", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGByCZWDBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGByCZWDBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_CLBGEntity[] QuerySB_SDSNBA_CZ_CLBGByCZWDBH(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_CLBGEntity QuerySB_SDSNBA_CZ_CLBGByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_CLBGAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_CLBGEntity[] QuerySB_SDSNBA_CZ_CLBGAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_CLBG", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_CLBGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_CLBGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_CLBGEntity[] ScreenSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_CLBG", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_CLBGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_CLBGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_CLBG", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_CLBGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_CLBGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_CLBG", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_CLBGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_CLBGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_BTEntity QuerySB_SDSNBA_CZ_GQSG_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_BTEntity[] QuerySB_SDSNBA_CZ_GQSG_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_BTEntity[] ScreenSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQSGByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQSGByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_GQSGEntity QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQSGAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQSGAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQSGAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_GQSGEntity[] QuerySB_SDSNBA_CZ_GQSG_GQSGAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_GQSG", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_GQSGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_GQSGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_GQSGEntity[] ScreenSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_GQSG", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_GQSGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_GQSGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_GQSG", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_GQSGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_GQSGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_GQSG", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_GQSGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_GQSGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQZCByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQZCByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQZCByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_GQZCEntity QuerySB_SDSNBA_CZ_GQSG_GQZCByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQZCAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQZCAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_GQZCAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_GQZCEntity[] QuerySB_SDSNBA_CZ_GQSG_GQZCAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_GQZC", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_GQZCEntity[] ScreenSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_GQZC", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_GQZC", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_GQZC", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_GQZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_GQZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_XMMXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_XMMXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_XMMXEntity QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_XMMXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_XMMXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_XMMXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_XMMXEntity[] QuerySB_SDSNBA_CZ_GQSG_XMMXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_XMMX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_XMMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_XMMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_XMMXEntity[] ScreenSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_XMMX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_XMMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_XMMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_XMMX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_XMMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_XMMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_XMMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_XMMX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_XMMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_XMMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_GQSG_XMMX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_ZRByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_ZRByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_ZRByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_ZREntity QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_ZRAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_ZRAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_GQSG_ZRAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_ZREntity[] QuerySB_SDSNBA_CZ_GQSG_ZRAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_GQSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_GQSG_ZREntity[] ScreenSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_GQSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_GQSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_ZREntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_ZR", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_ZRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_GQSG_ZRErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_GQSG_ZR(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BFLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BFLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BFLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_BFLEntity QuerySB_SDSNBA_CZ_QYFL_BFLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BFLAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BFLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BFLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_BFLEntity[] QuerySB_SDSNBA_CZ_QYFL_BFLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_BFL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_BFLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_BFLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_BFLEntity[] ScreenSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_BFL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_BFLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_CZ_QYFL_BFLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_BFL", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_BFLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA_CZ_QYFL_BFLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BFLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_BFL", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_BFLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA_CZ_QYFL_BFLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA_CZ_QYFL_BFL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_BTEntity QuerySB_SDSNBA_CZ_QYFL_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_CZ_QYFL_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_BTEntity[] QuerySB_SDSNBA_CZ_QYFL_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_CZ_QYFL_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_CZ_QYFL_BTEntity[] ScreenSB_SDSNBA_CZ_QYFL_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_QYFL_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveTLReport", ReplyAction="http://tempuri.org/IMibetoService/SaveTLReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveTLReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveTLReport(UserManagementEntity userEntity, SaveTLReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteTLReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteTLReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteTLReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteTLReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_QYGLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_QYGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_QYGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYGLEntity QueryUS_QYGLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_QYGLAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_QYGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_QYGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYGLEntity[] QueryUS_QYGLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYGLEntity[] ScreenUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_QYGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_QYGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_QYGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_QYGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_QYGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_QYGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_QYGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_QYGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_QYGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_QYGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_YHQYByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_YHQYByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_YHQYByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHQYEntity QueryUS_YHQYByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_YHQYAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_YHQYAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_YHQYAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHQYEntity[] QueryUS_YHQYAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_YHQY", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_YHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_YHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHQYEntity[] ScreenUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_YHQY", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_YHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_YHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertListUS_YHQY", ReplyAction="http://tempuri.org/IMibetoService/InsertListUS_YHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertListUS_YHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertListUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity[] insrtList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_YHQY", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_YHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_YHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateListUS_YHQY", ReplyAction="http://tempuri.org/IMibetoService/UpdateListUS_YHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateListUS_YHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateListUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity[] insrtList, US_YHQYEntity[] deleteList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_YHQY", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_YHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_YHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_YHQY(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteListUS_YHQY", ReplyAction="http://tempuri.org/IMibetoService/DeleteListUS_YHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteListUS_YHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteListUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity[] deleteList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveResidentEnterpriseReport", ReplyAction="http://tempuri.org/IMibetoService/SaveResidentEnterpriseReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveResidentEnterpriseReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveResidentEnterpriseReport(UserManagementEntity userEntity, SaveResidentEnterpriseReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteResidentEnterpriseReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteResidentEnterpriseReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteResidentEnterpriseReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteResidentEnterpriseReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuidErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_BTEntity[] QuerySB_JMQYCGWGQYXXBGB_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_BTEntity[] ScreenSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX1Entity QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX1Entity[] QuerySB_JMQYCGWGQYXXBGB_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX1Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX2Entity QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX2Entity[] QuerySB_JMQYCGWGQYXXBGB_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX2Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX3Entity QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX3Entity[] QuerySB_JMQYCGWGQYXXBGB_MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX3Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JMQYCGWGQYXXBGB_MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX4Entity QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JMQYCGWGQYXXBGB_MX4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX4Entity[] QuerySB_JMQYCGWGQYXXBGB_MX4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JMQYCGWGQYXXBGB_MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JMQYCGWGQYXXBGB_MX4Entity[] ScreenSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JMQYCGWGQYXXBGB_MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JMQYCGWGQYXXBGB_MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JMQYCGWGQYXXBGB_MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JMQYCGWGQYXXBGB_MX4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SKWGQYXXBGB_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SKWGQYXXBGB_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SKWGQYXXBGB_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SKWGQYXXBGB_BTEntity QuerySB_SKWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SKWGQYXXBGB_BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SKWGQYXXBGB_BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SKWGQYXXBGB_BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SKWGQYXXBGB_BTEntity[] QuerySB_SKWGQYXXBGB_BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SKWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SKWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SKWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SKWGQYXXBGB_BTEntity[] ScreenSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SKWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SKWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SKWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SKWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SKWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SKWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, SB_SKWGQYXXBGB_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SKWGQYXXBGB_BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SKWGQYXXBGB_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SKWGQYXXBGB_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SKWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SKWGLRFPByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SKWGLRFPByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SKWGLRFPByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SKWGLRFPEntity QuerySB_SKWGLRFPByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SKWGLRFPAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SKWGLRFPAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SKWGLRFPAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SKWGLRFPEntity[] QuerySB_SKWGLRFPAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SKWGLRFP", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SKWGLRFPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SKWGLRFPErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SKWGLRFPEntity[] ScreenSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SKWGLRFP", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SKWGLRFPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SKWGLRFPErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SKWGLRFP", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SKWGLRFPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SKWGLRFPErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SKWGLRFP(UserManagementEntity userEntity, SB_SKWGLRFPEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SKWGLRFP", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SKWGLRFPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SKWGLRFPErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SKWGLRFP(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_CYSKWGQYDZGJMGDCGXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_CYSKWGQYDZGJMGDCGXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_CYSKWGQYDZGJMGDCGXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_CYSKWGQYDZGJMGDCGXXEntity QuerySB_CYSKWGQYDZGJMGDCGXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_CYSKWGQYDZGJMGDCGXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_CYSKWGQYDZGJMGDCGXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_CYSKWGQYDZGJMGDCGXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_CYSKWGQYDZGJMGDCGXXEntity[] QuerySB_CYSKWGQYDZGJMGDCGXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_CYSKWGQYDZGJMGDCGXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_CYSKWGQYDZGJMGDCGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_CYSKWGQYDZGJMGDCGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_CYSKWGQYDZGJMGDCGXXEntity[] ScreenSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_CYSKWGQYDZGJMGDCGXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_CYSKWGQYDZGJMGDCGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_CYSKWGQYDZGJMGDCGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_CYSKWGQYDZGJMGDCGXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_CYSKWGQYDZGJMGDCGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_CYSKWGQYDZGJMGDCGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, SB_CYSKWGQYDZGJMGDCGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_CYSKWGQYDZGJMGDCGXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_CYSKWGQYDZGJMGDCGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_CYSKWGQYDZGJMGDCGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_CYSKWGQYDZGJMGDCGXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveTheSKWGQYtAXReport", ReplyAction="http://tempuri.org/IMibetoService/SaveTheSKWGQYtAXReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveTheSKWGQYtAXReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveTheSKWGQYtAXReport(UserManagementEntity userEntity, SaveTheSKWGQYtAXReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteTheSKWGQYtAXReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteTheSKWGQYtAXReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteTheSKWGQYtAXReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteTheSKWGQYtAXReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBBTEntity QuerySB_SMALL_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBBT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBBTEntity[] ScreenSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBBT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBBT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, SB_SMALL_ZZSSBBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBBT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBBT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1Entity QuerySB_SMALL_ZZSSBFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1Entity[] ScreenSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MX2Entity QuerySB_SMALL_ZZSSBFB1MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBFB1MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MX2Entity[] QuerySB_SMALL_ZZSSBFB1MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBFB1MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBFB1MX2Entity[] ScreenSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBFB1MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBFB1MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_YHGNGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_YHGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_YHGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_YHGNGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_YHGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_YHGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_YHGNGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_YHGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_YHGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_YHGNGL(UserManagementEntity userEntity, string delZJ_YHGNGL, string delZJ_QYJSGX);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/WriteUserCustomPrintData", ReplyAction="http://tempuri.org/IMibetoService/WriteUserCustomPrintDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/WriteUserCustomPrintDataErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void WriteUserCustomPrintData(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/WriteUserCustomPrintDataini", ReplyAction="http://tempuri.org/IMibetoService/WriteUserCustomPrintDatainiResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/WriteUserCustomPrintDatainiErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void WriteUserCustomPrintDataini(UserManagementEntity userEntity, string yhglGUID, string reportName, string userCustomPrintDataXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/HelloUserCustomPrintDataEntity", ReplyAction="http://tempuri.org/IMibetoService/HelloUserCustomPrintDataEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/HelloUserCustomPrintDataEntityErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void HelloUserCustomPrintDataEntity(UserManagementEntity userEntity, UserCustomPrintDataEntity userCustomPrintDataEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ReadUserCustomPrintDataN", ReplyAction="http://tempuri.org/IMibetoService/ReadUserCustomPrintDataNResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ReadUserCustomPrintDataNErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string[] ReadUserCustomPrintDataN(string yhglGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UserLoginForOther", ReplyAction="http://tempuri.org/IMibetoService/UserLoginForOtherResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UserLoginForOtherErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        LoginResultEntity UserLoginForOther(string searchKey, string password, string loginIp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenMaxLoginTimeForUser", ReplyAction="http://tempuri.org/IMibetoService/ScreenMaxLoginTimeForUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenMaxLoginTimeForUserErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHDLJLGLEntity ScreenMaxLoginTimeForUser(UserManagementEntity userEntity, US_YHDLJLGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_YHDLJLGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_YHDLJLGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_YHDLJLGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHDLJLGLEntity[] ScreenUS_YHDLJLGL(UserManagementEntity userEntity, US_YHDLJLGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_USERPASSWORDWRONGByNSRSBH", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_USERPASSWORDWRONGByNSRSBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_USERPASSWORDWRONGByNSRSBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_USERPASSWORDWRONGByNSRSBH(SB_USERPASSWORDWRONGEntity Entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_USERPASSWORDWRONG", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_USERPASSWORDWRONGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_USERPASSWORDWRONGErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_USERPASSWORDWRONG(SB_USERPASSWORDWRONGEntity Entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_USERPASSWORDWRONGByNSRSBH", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_USERPASSWORDWRONGByNSRSBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_USERPASSWORDWRONGByNSRSBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_USERPASSWORDWRONGEntity QuerySB_USERPASSWORDWRONGByNSRSBH(string NSRSBH);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUserManagementByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUserManagementByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUserManagementByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserManagementEntity QueryUserManagementByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUserManagementAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUserManagementAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUserManagementAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserManagementEntity[] QueryUserManagementAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUserManagementByDLID", ReplyAction="http://tempuri.org/IMibetoService/QueryUserManagementByDLIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUserManagementByDLIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserManagementEntity[] QueryUserManagementByDLID(UserManagementEntity userEntity, string DLID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUserManagement", ReplyAction="http://tempuri.org/IMibetoService/ScreenUserManagementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUserManagementErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserManagementEntity[] ScreenUserManagement(UserManagementEntity userEntity, UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUserManagementYHGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUserManagementYHGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUserManagementYHGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserManagementEntity[] ScreenUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUserManagement", ReplyAction="http://tempuri.org/IMibetoService/InsertUserManagementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUserManagementErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUserManagement(UserManagementEntity userEntity, UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUserManagement", ReplyAction="http://tempuri.org/IMibetoService/UpdateUserManagementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUserManagementErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUserManagement(UserManagementEntity userEntity, UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUserManageYHQY", ReplyAction="http://tempuri.org/IMibetoService/ScreenUserManageYHQYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUserManageYHQYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserManagementEntity[] ScreenUserManageYHQY(UserManagementEntity userEntity, UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUserManagementYHGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUserManagementYHGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUserManagementYHGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUserManagementYHGL(UserManagementEntity userEntity, UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUserManagement", ReplyAction="http://tempuri.org/IMibetoService/DeleteUserManagementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUserManagementErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUserManagement(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_YHWTGLAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_YHWTGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_YHWTGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHWTGLEntity[] QueryUS_YHWTGLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_YHWTGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_YHWTGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_YHWTGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHWTGLEntity[] ScreenUS_YHWTGL(UserManagementEntity userEntity, US_YHWTGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_YHWTGLandUS_YHWTJLJL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_YHWTGLandUS_YHWTJLJLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_YHWTGLandUS_YHWTJLJLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHWTGLEntity[] ScreenUS_YHWTGLandUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTGLEntity entity, int orderCondition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_YHWTJLJL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_YHWTJLJLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_YHWTJLJLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_YHWTJLJL(UserManagementEntity userEntity, US_YHWTJLJLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveYHWTGLInfo", ReplyAction="http://tempuri.org/IMibetoService/SaveYHWTGLInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveYHWTGLInfoErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void SaveYHWTGLInfo(UserManagementEntity userEntity, US_YHWTGLEntity entity, US_YHWTJLJLEntity entityJL);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDSBLBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDSBLBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDSBLBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSBLBTEntity QuerySB_QYSDSBLBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSBLBT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDSBLBTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSBLBTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSBLBTEntity[] ScreenSB_QYSDSBLBT(UserManagementEntity userEntity, SB_QYSDSBLBTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDSBLMXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDSBLMXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDSBLMXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSBLMXEntity QuerySB_QYSDSBLMXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSBLMX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDSBLMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDSBLMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDSBLMXEntity[] ScreenSB_QYSDSBLMX(UserManagementEntity userEntity, SB_QYSDSBLMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveCorporateIncomeTaxBReport", ReplyAction="http://tempuri.org/IMibetoService/SaveCorporateIncomeTaxBReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveCorporateIncomeTaxBReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveCorporateIncomeTaxBReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxBReportEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteCorporateIncomeTaxBReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteCorporateIncomeTaxBReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteCorporateIncomeTaxBReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteCorporateIncomeTaxBReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCZBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCZBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCZBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_XQCZBEntity QuerySB_XFS_XQCZBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_XQCZBEntity[] ScreenSB_XFS_XQCZB(UserManagementEntity userEntity, SB_XFS_XQCZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCFB1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCFB1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCFB1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_XQCFB1Entity QuerySB_XFS_XQCFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_XQCFB1Entity[] ScreenSB_XFS_XQCFB1(UserManagementEntity userEntity, SB_XFS_XQCFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCFB2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCFB2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_XQCFB2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_XQCFB2Entity QuerySB_XFS_XQCFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_XQCFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_XQCFB2Entity[] ScreenSB_XFS_XQCFB2(UserManagementEntity userEntity, SB_XFS_XQCFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportForLittleCar", ReplyAction="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportForLittleCarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportForLittleCarErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, SaveConsumptionTaxLittleCarEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportForLittleCar", ReplyAction="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportForLittleCarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportForLittleCarErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteConsumptionTaxReportForLittleCar(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_YLZBEntity[] ScreenSB_XFS_YLZB(UserManagementEntity userEntity, SB_XFS_YLZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_YLFB1Entity[] ScreenSB_XFS_YLFB1(UserManagementEntity userEntity, SB_XFS_YLFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_YLFB2Entity[] ScreenSB_XFS_YLFB2(UserManagementEntity userEntity, SB_XFS_YLFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_YLFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_YLFB3Entity[] ScreenSB_XFS_YLFB3(UserManagementEntity userEntity, SB_XFS_YLFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportForSmoke", ReplyAction="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportForSmokeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportForSmokeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveConsumptionTaxReportForSmoke(UserManagementEntity userEntity, SaveConsumptionTaxSmokeEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportForSmoke", ReplyAction="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportForSmokeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportForSmokeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteConsumptionTaxReportForSmoke(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_GNGLForManager", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_GNGLForManagerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_GNGLForManagerErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_GNGLEntity[] ScreenUS_GNGLForManager(UserManagementEntity userEntity, US_GNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_GNGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_GNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_GNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_GNGLEntity[] ScreenUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_GNGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_GNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_GNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_GNGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_GNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_GNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_GNGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_GNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_GNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_GNGL(UserManagementEntity userEntity, US_GNGLEntity[] delList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_GNGLAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_GNGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_GNGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_GNGLEntity[] QueryUS_GNGLAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryGetChildren", ReplyAction="http://tempuri.org/IMibetoService/QueryGetChildrenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryGetChildrenErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_GNGLEntity[] QueryGetChildren(string parentid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_JSGLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_JSGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_JSGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_JSGLEntity QueryUS_JSGLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_JSGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_JSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_JSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_JSGLEntity[] ScreenUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_JSGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_JSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_JSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_JSGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_JSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_JSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_JSGL(UserManagementEntity userEntity, US_JSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_JSGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_JSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_JSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_JSGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_JSGNGX", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_JSGNGXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_JSGNGXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_JSGNGXEntity[] ScreenUS_JSGNGX(UserManagementEntity userEntity, US_JSGNGXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_JSGNGX", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_JSGNGX(US_JSGNGXEntity[] delList, UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_JSGNGX", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_JSGNGXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_JSGNGXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_JSGNGX(US_JSGNGXEntity[] insList, US_JSGNGXEntity[] delList, UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_CSLXGLAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_CSLXGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_CSLXGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSLXGLEntity[] QueryUS_CSLXGLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_CSGLLX", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_CSGLLXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_CSGLLXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_CSGLLX(UserManagementEntity userEntity, US_CSLXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_CSGLLX", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_CSGLLXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_CSGLLXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_CSGLLX(UserManagementEntity userEntity, US_CSLXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_CSGLLX", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_CSGLLXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_CSGLLXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_CSGLLX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_CSGLLXS", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_CSGLLXSResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_CSGLLXSErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSLXGLEntity[] ScreenUS_CSGLLXS(UserManagementEntity userEntity, US_CSLXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_CSGLNotLogin", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_CSGLNotLoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_CSGLNotLoginErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSGLEntity[] ScreenUS_CSGLNotLogin(US_CSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_CSGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_CSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_CSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSGLEntity[] ScreenUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_SYXXWH", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_SYXXWHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_SYXXWHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSGLEntity[] ScreenUS_SYXXWH(UserManagementEntity userEntity, US_CSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_CSGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_CSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_CSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_CSGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_CSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_CSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_CSGL(UserManagementEntity userEntity, US_CSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_CSGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_CSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_CSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_CSGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_CSGLByLXBM", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_CSGLByLXBMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_CSGLByLXBMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSGLEntity[] ScreenUS_CSGLByLXBM(UserManagementEntity userEntity, string stCSLXBM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryAccessConnString", ReplyAction="http://tempuri.org/IMibetoService/QueryAccessConnStringResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryAccessConnStringErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSGLEntity QueryAccessConnString();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateQYCZ", ReplyAction="http://tempuri.org/IMibetoService/UpdateQYCZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateQYCZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string UpdateQYCZ(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, string ZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveAnnualIncomeTaxReport", ReplyAction="http://tempuri.org/IMibetoService/SaveAnnualIncomeTaxReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveAnnualIncomeTaxReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveAnnualIncomeTaxReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteAnnualIncomeTaxReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteAnnualIncomeTaxReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteAnnualIncomeTaxReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteAnnualIncomeTaxReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveYearConnectionTaxReport", ReplyAction="http://tempuri.org/IMibetoService/SaveYearConnectionTaxReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveYearConnectionTaxReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveYearConnectionTaxReport(UserManagementEntity userEntity, SaveYearConnectionTaxReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteYearConnectionTaxReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteYearConnectionTaxReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteYearConnectionTaxReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteYearConnectionTaxReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveAnnualIncomeTaxFZJGReport", ReplyAction="http://tempuri.org/IMibetoService/SaveAnnualIncomeTaxFZJGReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveAnnualIncomeTaxFZJGReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteAnnualIncomeTaxFZJGReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteAnnualIncomeTaxFZJGReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteAnnualIncomeTaxFZJGReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveHGWSReport", ReplyAction="http://tempuri.org/IMibetoService/SaveHGWSReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveHGWSReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveHGWSReport(UserManagementEntity userEntity, SaveHGWSReportEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteHGWSReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteHGWSReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteHGWSReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteHGWSReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSDXQYFZJG_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSDXQYFZJG_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSDXQYFZJG_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSDXQYFZJG_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSDXQYFZJG_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSDXQYFZJG_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSDXQYFZJG_MX2Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] QuerySB_YBNSR_ZZSDXQYFZJG_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSDXQYFZJG_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSDXQYFZJG_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSDXQYFZJG_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSDXQYFZJG_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSDXQYFZJG_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSDXQYFZJG_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSDXQYFZJG_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSDXQYFZJG_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSDXQYFZJG_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSDXQYFZJG_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSDXQYFZJG_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSDXQYFZJG_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSHZNSQY_FZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHZNSQY_FZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHZNSQY_FZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSHZNSQY_FZJGXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSHZNSQY_FZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSHZNSQY_FZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSHZNSQY_FZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSHZNSQY_FZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSHZNSQY_FZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSHZNSQY_FZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHZNSQY_ZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHZNSQY_ZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSHZNSQY_ZJGXX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSHZNSQY_ZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSHZNSQY_ZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSHZNSQY_ZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSHZNSQY_ZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSHZNSQY_ZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSHZNSQY_ZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SBZBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SBZBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SBZBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBZBEntity QuerySB_SBZBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveCombinedFinancialStatementReport", ReplyAction="http://tempuri.org/IMibetoService/SaveCombinedFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveCombinedFinancialStatementReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveCombinedFinancialStatementReport(UserManagementEntity userEntity, SaveCombinedFinancialStatementEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveFinancialStatementReport", ReplyAction="http://tempuri.org/IMibetoService/SaveFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveFinancialStatementReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveFinancialStatementReport(UserManagementEntity userEntity, SaveFinancialStatementEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveVATGeneralTaxpayerReport", ReplyAction="http://tempuri.org/IMibetoService/SaveVATGeneralTaxpayerReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveVATGeneralTaxpayerReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveVATDeclareInAdvance", ReplyAction="http://tempuri.org/IMibetoService/SaveVATDeclareInAdvanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveVATDeclareInAdvanceErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveVATDeclareInAdvance(UserManagementEntity userEntity, SaveVATDeclareInAdvanceEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveFinancialEnterprisesReport", ReplyAction="http://tempuri.org/IMibetoService/SaveFinancialEnterprisesReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveFinancialEnterprisesReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveFinancialEnterprisesReport(UserManagementEntity userEntity, SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave, string CWBBLB_DM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveCorporateIncomeTaxAReport", ReplyAction="http://tempuri.org/IMibetoService/SaveCorporateIncomeTaxAReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveCorporateIncomeTaxAReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveCorporateIncomeTaxAReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxAReportEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveCulturalUndertakingReport", ReplyAction="http://tempuri.org/IMibetoService/SaveCulturalUndertakingReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveCulturalUndertakingReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveCulturalUndertakingReport(UserManagementEntity userEntity, SaveCulturalUndertakingEntity listReport, bool IsFirstSave, string reportCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxReport", ReplyAction="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveConsumptionTaxReport(UserManagementEntity userEntity, SaveConsumptionTaxReportEntity listReport, bool IsFirstSave, string KSBXFSFLDM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/TestSaveReport", ReplyAction="http://tempuri.org/IMibetoService/TestSaveReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/TestSaveReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string TestSaveReport(SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveFixedAssetsReport", ReplyAction="http://tempuri.org/IMibetoService/SaveFixedAssetsReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveFixedAssetsReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveFixedAssetsReport(UserManagementEntity userEntity, SaveFixedAssetsEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveHGWSPZDKQDReport", ReplyAction="http://tempuri.org/IMibetoService/SaveHGWSPZDKQDReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveHGWSPZDKQDReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveHGWSPZDKQDReport(UserManagementEntity userEntity, SaveHGWSPZDKQDReportEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteCombinedFinancialStatementReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteCombinedFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteCombinedFinancialStatementReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteCombinedFinancialStatementReport(UserManagementEntity userEntity, string CZWDBH);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteVATGeneralTaxpayerReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteVATGeneralTaxpayerReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteVATGeneralTaxpayerReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteVATGeneralTaxpayerReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteVATDeclareInAdvance", ReplyAction="http://tempuri.org/IMibetoService/DeleteVATDeclareInAdvanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteVATDeclareInAdvanceErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteVATDeclareInAdvance(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteFinancialEnterprisesReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteFinancialEnterprisesReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteFinancialEnterprisesReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteFinancialEnterprisesReport(UserManagementEntity userEntity, string SBZBZJ, string CWBBLB_DM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteCorporateIncomeTaxAReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteCorporateIncomeTaxAReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteCorporateIncomeTaxAReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteCorporateIncomeTaxAReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteCulturalUndertakingReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteCulturalUndertakingReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteCulturalUndertakingReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteCulturalUndertakingReport(UserManagementEntity userEntity, string SBZBZJ, string reportCategory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteConsumptionTaxReport(UserManagementEntity userEntity, string SBZBZJ, string KSBXFSFLDM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteFixedAssetsReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteFixedAssetsReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteFixedAssetsReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteFixedAssetsReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteHGWSPZDKQDReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteHGWSPZDKQDReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteHGWSPZDKQDReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteHGWSPZDKQDReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/TestDeleteReport", ReplyAction="http://tempuri.org/IMibetoService/TestDeleteReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/TestDeleteReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool TestDeleteReport(string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenCombinedFinancialStatementReport", ReplyAction="http://tempuri.org/IMibetoService/ScreenCombinedFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenCombinedFinancialStatementReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SaveCombinedFinancialStatementEntity ScreenCombinedFinancialStatementReport(UserManagementEntity userEntity, string CZWDBH);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSSBBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSSBBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSSBBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenCheckEnterpriseKey", ReplyAction="http://tempuri.org/IMibetoService/ScreenCheckEnterpriseKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenCheckEnterpriseKeyErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        CheckEnterpriseKeyEntity[] ScreenCheckEnterpriseKey(UserManagementEntity userEntity, CheckEnterpriseKeyEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SLCGHZ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SLCGHZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SLCGHZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SLCGHZEntity[] ScreenSB_SLCGHZ(UserManagementEntity userEntity, SB_SLCGHZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SBZFCGHZ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SBZFCGHZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SBZFCGHZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBZFCGHZEntity[] ScreenSB_SBZFCGHZ(UserManagementEntity userEntity, SB_SBZFCGHZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SBCLCGHZ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SBCLCGHZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SBCLCGHZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBCLCGHZEntity[] ScreenSB_SBCLCGHZ(UserManagementEntity userEntity, SB_SBCLCGHZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_KKCGHZ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_KKCGHZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_KKCGHZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_KKCGHZEntity[] ScreenSB_KKCGHZ(UserManagementEntity userEntity, SB_KKCGHZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_BBTXXD", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_BBTXXDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_BBTXXDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_BBTXXDEntity[] ScreenSB_BBTXXD(UserManagementEntity userEntity, SB_BBTXXDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UserReg", ReplyAction="http://tempuri.org/IMibetoService/UserRegResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UserRegErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool UserReg(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/IsKeyCanbeReg", ReplyAction="http://tempuri.org/IMibetoService/IsKeyCanbeRegResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/IsKeyCanbeRegErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool IsKeyCanbeReg(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UserLogin", ReplyAction="http://tempuri.org/IMibetoService/UserLoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UserLoginErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        LoginResultEntity UserLogin(string name, string psd, string loginIp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UserLogin_2017", ReplyAction="http://tempuri.org/IMibetoService/UserLogin_2017Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UserLogin_2017ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        LoginResultEntity UserLogin_2017(string name, string psd, string loginIp, string DNXTBB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUserPasswordByUser", ReplyAction="http://tempuri.org/IMibetoService/UpdateUserPasswordByUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUserPasswordByUserErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUserPasswordByUser(UserPasswordEntity Entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUserPasswordByYHGLGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUserPasswordByYHGLGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUserPasswordByYHGLGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        UserPasswordEntity[] QueryUserPasswordByYHGLGUID(UserManagementEntity userEntity, string yhglGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_QYXXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_QYXXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_QYXXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYXXEntity QueryUS_QYXXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertOrUpdateUS_QYXXByQYSH", ReplyAction="http://tempuri.org/IMibetoService/InsertOrUpdateUS_QYXXByQYSHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertOrUpdateUS_QYXXByQYSHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertOrUpdateUS_QYXXByQYSH(UserManagementEntity userEntity, US_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_QYXXAll", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_QYXXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_QYXXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYXXEntity[] QueryUS_QYXXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYXXEntity[] ScreenUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYXXWithUser", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYXXWithUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYXXWithUserErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYXXEntity[] ScreenUS_QYXXWithUser(UserManagementEntity userEntity, US_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_QYXXByDLID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_QYXXByDLIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_QYXXByDLIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYXXEntity[] QueryUS_QYXXByDLID(UserManagementEntity userEntity, string DLID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYXXYHGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYXXYHGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYXXYHGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYXXEntity[] ScreenUS_QYXXYHGL(UserManagementEntity userEntity, US_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_QYXX", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_QYXX", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_QYXX(UserManagementEntity userEntity, US_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_QYXXDL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_QYXXDLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_QYXXDLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_QYXXDL(UserManagementEntity userEntity, US_QYXXEntity[] entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_QYXX_DL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_QYXX_DLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_QYXX_DLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_QYXX_DL(US_QYXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdatePassword", ReplyAction="http://tempuri.org/IMibetoService/UpdatePasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdatePasswordErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void UpdatePassword(string dlid, string mm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_QYJSGXGLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_QYJSGXGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_QYJSGXGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYJSGXGLEntity QueryUS_QYJSGXGLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/GetAllRegistedCompanyRegInfo", ReplyAction="http://tempuri.org/IMibetoService/GetAllRegistedCompanyRegInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/GetAllRegistedCompanyRegInfoErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYXXEntity[] GetAllRegistedCompanyRegInfo(UserManagementEntity userEntity, string yhglGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYJSGXGLEntity[] ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/Admin_ScreenUS_QYJSGXGL", ReplyAction="http://tempuri.org/IMibetoService/Admin_ScreenUS_QYJSGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/Admin_ScreenUS_QYJSGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYJSGXGLEntity[] Admin_ScreenUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLYHGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLYHGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLYHGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYJSGXGLEntity[] ScreenUS_QYJSGXGLYHGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLByZJ", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLByZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYJSGXGLByZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYJSGXGLEntity[] ScreenUS_QYJSGXGLByZJ(UserManagementEntity userEntity, string[] listZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_QYJSGXGL", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_QYJSGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_QYJSGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_QYJSGXGL(UserManagementEntity userEntity, US_QYJSGXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLSJ", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLSJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLSJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_QYJSGXGLSJ(US_QYJSGXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_QYJSGXGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_QYJSGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_QYJSGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_QYJSGXGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_QYXX", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_QYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_QYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_QYXX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/CheckSBKey", ReplyAction="http://tempuri.org/IMibetoService/CheckSBKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/CheckSBKeyErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool CheckSBKey(UserManagementEntity userEntity, string yhglGUID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/CheckCBKey", ReplyAction="http://tempuri.org/IMibetoService/CheckCBKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/CheckCBKeyErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool CheckCBKey(UserManagementEntity userEntity, string yhglGUID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/CheckRZKey", ReplyAction="http://tempuri.org/IMibetoService/CheckRZKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/CheckRZKeyErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool CheckRZKey(UserManagementEntity userEntity, string yhglGUID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_YHZHGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_YHZHGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_YHZHGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHGNGLEntity[] ScreenUS_YHZHGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_YHGNGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_YHGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_YHGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHGNGLEntity[] ScreenUS_YHGNGL(UserManagementEntity userEntity, US_YHGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_YHGNGLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_YHGNGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_YHGNGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_YHGNGLEntity QueryUS_YHGNGLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_SYZQYB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_SYZQYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_SYZQYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JRQYCWBB_CWBB2005_SYZQYB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JRQYCWBB_CWBB2005_SYZQYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JRQYCWBB_CWBB2005_SYZQYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JRQYCWBB_CWBB2005_SYZQYB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JRQYCWBB_CWBB2005_SYZQYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JRQYCWBB_CWBB2005_SYZQYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JRQYCWBB_CWBB2005_SYZQYB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JRQYCWBB_CWBB2005_SYZQYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JRQYCWBB_CWBB2005_SYZQYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_ZCFZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_ZCFZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_ZCFZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YBQY_ZCFZBEntity[] ScreenSB_JRQYCWBB_YBQY_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_ZCFZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_XJLLB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_XJLLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_XJLLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YBQY_XJLLBEntity[] ScreenSB_JRQYCWBB_YBQY_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_XJLLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_SYZQYBDB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_SYZQYBDBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_SYZQYBDBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YBQY_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_LRB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_LRBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YBQY_LRBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YBQY_LRBEntity[] ScreenSB_JRQYCWBB_YBQY_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_LRBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YJSFMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YJSFMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[] ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[] ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_LRFPB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_LRFPBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_LRFPBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQYFZ_LRFPBEntity[] ScreenSB_JRQYCWBB_XQYFZ_LRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_LRFPBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_GDZCPL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_GDZCPLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_GDZCPLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQYFZ_GDZCPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_DQTZDPLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_DQTZDPLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_CHPL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_CHPLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQYFZ_CHPLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQYFZ_CHPLEntity[] ScreenSB_JRQYCWBB_XQYFZ_CHPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_CHPLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_ZCFZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_ZCFZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_ZCFZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQY_ZCFZBEntity[] ScreenSB_JRQYCWBB_XQY_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_ZCFZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_XJLLB_YB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_XJLLB_YBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_XJLLB_YBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQY_XJLLB_YBEntity[] ScreenSB_JRQYCWBB_XQY_XJLLB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_YBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_XJLLB_NB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_XJLLB_NBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_XJLLB_NBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQY_XJLLB_NBEntity[] ScreenSB_JRQYCWBB_XQY_XJLLB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_NBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_LRB_YB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_LRB_YBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_LRB_YBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQY_LRB_YBEntity[] ScreenSB_JRQYCWBB_XQY_LRB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_YBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_LRB_NB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_LRB_NBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_XQY_LRB_NBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_XQY_LRB_NBEntity[] ScreenSB_JRQYCWBB_XQY_LRB_NB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_LRB_NBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBBBTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBBBTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBBBTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_ZCFZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_ZCFZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_ZCFZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_ZQL_ZCFZBEntity[] ScreenSB_JRQYCWBB_ZQL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_ZCFZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_XJLLB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_XJLLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_XJLLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_ZQL_XJLLBEntity[] ScreenSB_JRQYCWBB_ZQL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_XJLLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_SYZQYBDB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_SYZQYBDBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_SYZQYBDBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_ZQL_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_LRB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_LRBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_ZQL_LRBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_ZQL_LRBEntity[] ScreenSB_JRQYCWBB_ZQL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_ZQL_LRBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_ZCFZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_ZCFZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_ZCFZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YHL_ZCFZBEntity[] ScreenSB_JRQYCWBB_YHL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_ZCFZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_XJLLB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_XJLLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_XJLLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YHL_XJLLBEntity[] ScreenSB_JRQYCWBB_YHL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_XJLLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_SYZQYBDB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_SYZQYBDBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_SYZQYBDBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YHL_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_YHL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_SYZQYBDBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_LRB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_LRBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_YHL_LRBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_YHL_LRBEntity[] ScreenSB_JRQYCWBB_YHL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YHL_LRBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_ZCFZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_ZCFZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_ZCFZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_DBL_ZCFZBEntity[] ScreenSB_JRQYCWBB_DBL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_ZCFZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_SYZQYZJBDBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_SYZQYZJBDBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_DBL_SYZQYZJBDBEntity[] ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_LRJLRFPB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_LRJLRFPBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_DBL_LRJLRFPBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_DBL_LRJLRFPBEntity[] ScreenSB_JRQYCWBB_DBL_LRJLRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_DBL_LRJLRFPBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_ZCFZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_ZCFZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_ZCFZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_BXL_ZCFZBEntity[] ScreenSB_JRQYCWBB_BXL_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_ZCFZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_XJLLB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_XJLLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_XJLLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_BXL_XJLLBEntity[] ScreenSB_JRQYCWBB_BXL_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_XJLLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_SYZQYBDB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_SYZQYBDBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_SYZQYBDBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_BXL_SYZQYBDBEntity[] ScreenSB_JRQYCWBB_BXL_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_SYZQYBDBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_LRB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_LRBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_BXL_LRBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_BXL_LRBEntity[] ScreenSB_JRQYCWBB_BXL_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_BXL_LRBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_CSGLByUS_CSLXGL", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_CSGLByUS_CSLXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_CSGLByUS_CSLXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_CSGLEntity[] QueryUS_CSGLByUS_CSLXGL(US_CSLXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXX", ReplyAction="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool InsertAndUpdateQYXX(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXWithPower", ReplyAction="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXWithPowerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXWithPowerErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool InsertAndUpdateQYXXWithPower(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DELETEQYXX", ReplyAction="http://tempuri.org/IMibetoService/DELETEQYXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DELETEQYXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DELETEQYXX(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUserManagementbyDLMC", ReplyAction="http://tempuri.org/IMibetoService/UpdateUserManagementbyDLMCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUserManagementbyDLMCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool UpdateUserManagementbyDLMC(UserManagementEntity userEntity, US_QYXXEntity[] QYSH, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/GetLastestAppVersion", ReplyAction="http://tempuri.org/IMibetoService/GetLastestAppVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/GetLastestAppVersionErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string GetLastestAppVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLbyBCWZ", ReplyAction="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLbyBCWZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateUS_QYJSGXGLbyBCWZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool UpdateUS_QYJSGXGLbyBCWZ(UserManagementEntity userEntity, US_QYXXEntity[] QYSH, short type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXAndBCWZAndQymc", ReplyAction="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXAndBCWZAndQymcResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXAndBCWZAndQymcErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool InsertAndUpdateQYXXAndBCWZAndQymc(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR, short bcwz, int flag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXAndBCWZAndQymcWithPower", ReplyAction="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXAndBCWZAndQymcWithPowerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertAndUpdateQYXXAndBCWZAndQymcWithPowerErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool InsertAndUpdateQYXXAndBCWZAndQymcWithPower(UserManagementEntity userEntity, US_QYXXEntity[] listQYSH, string GXR, short bcwz, int flag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_JSGNGXForManager", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_JSGNGXForManagerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_JSGNGXForManagerErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_JSGNGXForManager(UserManagementEntity userEntity, US_JSGNGXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXForManager", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXForManagerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXForManagerErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_JSGNGXForManager(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXByF_GNZJ", ReplyAction="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXByF_GNZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteUS_JSGNGXByF_GNZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_JSGNGXByF_GNZJ(UserManagementEntity userEntity, string F_GNZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYSFPDKQD", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYSFPDKQDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYSFPDKQDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSYSFPDKQDEntity[] ScreenSB_YBNSR_ZZSYSFPDKQD(UserManagementEntity userEntity, SB_YBNSR_ZZSYSFPDKQDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYNSEDJQD02", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYNSEDJQD02Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYNSEDJQD02ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSYNSEDJQD02Entity[] ScreenSB_YBNSR_ZZSYNSEDJQD02(UserManagementEntity userEntity, SB_YBNSR_ZZSYNSEDJQD02Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYNSEDJQD01", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYNSEDJQD01Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSYNSEDJQD01ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSYNSEDJQD01Entity[] ScreenSB_YBNSR_ZZSYNSEDJQD01(UserManagementEntity userEntity, SB_YBNSR_ZZSYNSEDJQD01Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBZBEntity[] ScreenSB_YBNSR_ZZSSBZB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBGDZC", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBGDZCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBGDZCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBGDZCEntity[] ScreenSB_YBNSR_ZZSSBGDZC(UserManagementEntity userEntity, SB_YBNSR_ZZSSBGDZCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB204", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB204Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB204ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB204Entity[] ScreenSB_YBNSR_ZZSSBFB204(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB204Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB203", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB203Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB203ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB203Entity[] ScreenSB_YBNSR_ZZSSBFB203(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB203Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB202", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB202Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB202ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB202Entity[] ScreenSB_YBNSR_ZZSSBFB202(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB202Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB201", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB201Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB201ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB201Entity[] ScreenSB_YBNSR_ZZSSBFB201(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB201Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB4Entity[] ScreenSB_YBNSR_ZZSSBFB4(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB3Entity[] ScreenSB_YBNSR_ZZSSBFB3(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_BFCPXSTJB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_BFCPXSTJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_BFCPXSTJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_BFCPXSTJBEntity[] ScreenSB_YBNSR_BFCPXSTJB(UserManagementEntity userEntity, SB_YBNSR_BFCPXSTJBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSSBFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSSBFB1Entity[] ScreenSB_YBNSR_ZZSSBFB1(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHGWSPZDKQD", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHGWSPZDKQDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSHGWSPZDKQDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSHGWSPZDKQDEntity[] ScreenSB_YBNSR_ZZSHGWSPZDKQD(UserManagementEntity userEntity, SB_YBNSR_ZZSHGWSPZDKQDEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSCPYGXCQKMXB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSCPYGXCQKMXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSCPYGXCQKMXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSCPYGXCQKMXBEntity[] ScreenSB_YBNSR_ZZSCPYGXCQKMXB(UserManagementEntity userEntity, SB_YBNSR_ZZSCPYGXCQKMXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX1Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] QuerySB_YBNSR_ZZSJMSSBMXB_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX2Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] QuerySB_YBNSR_ZZSJMSSBMXB_MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX3Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSJMSSBMXB_MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] QuerySB_YBNSR_ZZSJMSSBMXB_MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSJMSSBMXB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSJMSSBMXB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZSJMSSBMXB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZSJMSSBMXB_MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSDXQYFZJG_MX1Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZSDXQYFZJG_MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] QuerySB_YBNSR_ZZSDXQYFZJG_MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSDXQYFZJG_MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSDXQYFZJG_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZSDXQYFZJG_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSDXQYFZJG_MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSDXQYFZJG_MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZSDXQYFZJG_MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109000ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109000ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109000ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109000Entity QuerySB_SDSNBA109000ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109000All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109000AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109000AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109000Entity[] QuerySB_SDSNBA109000All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109000", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109000Entity[] ScreenSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109000", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109000", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109000", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA109000(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109010BTEntity QuerySB_SDSNBA109010BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109010BTEntity[] QuerySB_SDSNBA109010BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109010BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109010BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109010BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109010BTEntity[] ScreenSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109010BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109010BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109010BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109010BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109010BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109010BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109010BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109010BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109010BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA109010BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109010MXEntity QuerySB_SDSNBA109010MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010MXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010MXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA109010MXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109010MXEntity[] QuerySB_SDSNBA109010MXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109010MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109010MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA109010MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA109010MXEntity[] ScreenSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109010MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109010MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA109010MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109010MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109010MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA109010MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109010MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109010MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA109010MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA109010MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108010ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108010ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108010ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108010Entity QuerySB_SDSNBA108010ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108010All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108010AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108010AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108010Entity[] QuerySB_SDSNBA108010All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108010", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108010Entity[] ScreenSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108010", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108010", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108010", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108010Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108010ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA108010(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_CPYZBEntity[] ScreenSB_XFS_CPYZB(UserManagementEntity userEntity, SB_XFS_CPYZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_CPYFB3Entity[] ScreenSB_XFS_CPYFB3(UserManagementEntity userEntity, SB_XFS_CPYFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_CPYFB2Entity[] ScreenSB_XFS_CPYFB2(UserManagementEntity userEntity, SB_XFS_CPYFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_CPYFB1Entity[] ScreenSB_XFS_CPYFB1(UserManagementEntity userEntity, SB_XFS_CPYFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYZSPM", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYZSPMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_CPYZSPMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_CPYZSPMEntity[] ScreenSB_XFS_CPYZSPM(UserManagementEntity userEntity, SB_XFS_CPYZSPMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_DCFB1Entity[] ScreenSB_XFS_DCFB1(UserManagementEntity userEntity, SB_XFS_DCFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_DCFB2Entity[] ScreenSB_XFS_DCFB2(UserManagementEntity userEntity, SB_XFS_DCFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_DCZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_DCZBEntity[] ScreenSB_XFS_DCZB(UserManagementEntity userEntity, SB_XFS_DCZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JYFB1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_JYFB1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JYFB1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JYFB1Entity QuerySB_XFS_JYFB1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JYFB1Entity[] ScreenSB_XFS_JYFB1(UserManagementEntity userEntity, SB_XFS_JYFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxCigarette", ReplyAction="http://tempuri.org/IMibetoService/SaveConsumptionTaxCigaretteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveConsumptionTaxCigaretteErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveConsumptionTaxCigarette(UserManagementEntity userEntity, SaveConsumptionTaxCigaretteEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxCigarette", ReplyAction="http://tempuri.org/IMibetoService/DeleteConsumptionTaxCigaretteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteConsumptionTaxCigaretteErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteConsumptionTaxCigarette(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JYZBMX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_JYZBMX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JYZBMX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JYZBMX2Entity QuerySB_XFS_JYZBMX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYZBMX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYZBMX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYZBMX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JYZBMX2Entity[] ScreenSB_XFS_JYZBMX2(UserManagementEntity userEntity, SB_XFS_JYZBMX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JYZBMX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_JYZBMX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JYZBMX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JYZBMX1Entity QuerySB_XFS_JYZBMX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYZBMX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYZBMX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JYZBMX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JYZBMX1Entity[] ScreenSB_XFS_JYZBMX1(UserManagementEntity userEntity, SB_XFS_JYZBMX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_QTFB1Entity[] ScreenSB_XFS_QTFB1(UserManagementEntity userEntity, SB_XFS_QTFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_QTZBEntity[] ScreenSB_XFS_QTZB(UserManagementEntity userEntity, SB_XFS_QTZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_QTFB4Entity[] ScreenSB_XFS_QTFB4(UserManagementEntity userEntity, SB_XFS_QTFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_QTFB3Entity[] ScreenSB_XFS_QTFB3(UserManagementEntity userEntity, SB_XFS_QTFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_QTFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_QTFB2Entity[] ScreenSB_XFS_QTFB2(UserManagementEntity userEntity, SB_XFS_QTFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QuestionSBJLB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QuestionSBJLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QuestionSBJLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBJLBEntity[] ScreenSB_QuestionSBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SBJLB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SBJLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SBJLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBJLBEntity[] ScreenSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SBJLBGetCZWDBH", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SBJLBGetCZWDBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SBJLBGetCZWDBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBJLBEntity[] ScreenSB_SBJLBGetCZWDBH(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySBJLStory", ReplyAction="http://tempuri.org/IMibetoService/QuerySBJLStoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySBJLStoryErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBJLBEntity[] QuerySBJLStory(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySBJLCount", ReplyAction="http://tempuri.org/IMibetoService/QuerySBJLCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySBJLCountErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBJLBEntity[] QuerySBJLCount(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SBJLBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SBJLBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SBJLBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBJLBEntity QuerySB_SBJLBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SBJLB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SBJLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SBJLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SBJLB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SBJLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SBJLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SBJLB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SBJLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SBJLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SBJLB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLZBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_JLZBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLZBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLZBEntity QuerySB_XFS_JLZBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLZBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_JLZBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_JLZBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLZBEntity[] QuerySB_XFS_JLZBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLZBEntity[] ScreenSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_XFS_JLZB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_XFS_JLZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_XFS_JLZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_JLZB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_XFS_JLZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_XFS_JLZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_XFS_JLZB(UserManagementEntity userEntity, SB_XFS_JLZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_JLZB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_XFS_JLZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_XFS_JLZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_XFS_JLZB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB3Entity[] ScreenSB_XFS_JLFB3(UserManagementEntity userEntity, SB_XFS_JLFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB2Entity[] ScreenSB_XFS_JLFB2(UserManagementEntity userEntity, SB_XFS_JLFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB1MX3Entity[] ScreenSB_XFS_JLFB1MX3(UserManagementEntity userEntity, SB_XFS_JLFB1MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB1MX2Entity[] ScreenSB_XFS_JLFB1MX2(UserManagementEntity userEntity, SB_XFS_JLFB1MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_XFS_JLFB1MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_JLFB1MX1Entity[] ScreenSB_XFS_JLFB1MX1(UserManagementEntity userEntity, SB_XFS_JLFB1MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_XFS_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_XFS_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_XFS_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_XFS_BTEntity QuerySB_XFS_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_YSFWJCXMQD", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_YSFWJCXMQDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_YSFWJCXMQDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        CulturalUndertakingFeeItemListEntity[] ScreenSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, CulturalUndertakingFeeItemListEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_WHSYJSFSBB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_WHSYJSFSBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_WHSYJSFSBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_WHSYJSF_WHSYJSFSBBEntity[] ScreenSB_WHSYJSF_WHSYJSFSBB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFSBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_WHSYJSFDKDJBGB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_WHSYJSFDKDJBGBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_WHSYJSF_WHSYJSFDKDJBGBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_WHSYJSF_WHSYJSFDKDJBGBEntity[] ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(UserManagementEntity userEntity, SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_WHSYJSF_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_WHSYJSF_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_WHSYJSF_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2014", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2014Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_YJD_A_2014ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2014Entity[] ScreenSB_QYSDS_YJD_A_2014(UserManagementEntity userEntity, SB_QYSDS_YJD_A_2014Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2014_BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2014_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_YJD_A_2014_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_YJD_A_2014_BTEntity QuerySB_QYSDS_YJD_A_2014_BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_FZJGSDSFPB_2014_01", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_FZJGSDSFPB_2014_01Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_FZJGSDSFPB_2014_01ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_FZJGSDSFPB_2014_01Entity[] ScreenSB_QYSDS_FZJGSDSFPB_2014_01(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_01Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_FZJGSDSFPB_2014_02Entity QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_FZJGSDSFPB_2014_02All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_QYSDS_FZJGSDSFPB_2014_02AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_QYSDS_FZJGSDSFPB_2014_02AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_FZJGSDSFPB_2014_02Entity[] QuerySB_QYSDS_FZJGSDSFPB_2014_02All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_FZJGSDSFPB_2014_02", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_FZJGSDSFPB_2014_02Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_QYSDS_FZJGSDSFPB_2014_02ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_QYSDS_FZJGSDSFPB_2014_02Entity[] ScreenSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_FZJGSDSFPB_2014_02", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_QYSDS_FZJGSDSFPB_2014_02Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_QYSDS_FZJGSDSFPB_2014_02ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_FZJGSDSFPB_2014_02", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_FZJGSDSFPB_2014_02Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_QYSDS_FZJGSDSFPB_2014_02ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_FZJGSDSFPB_2014_02", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_FZJGSDSFPB_2014_02Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_QYSDS_FZJGSDSFPB_2014_02ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYRZGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYRZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYRZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYRZGLEntity[] ScreenUS_QYRZGL(UserManagementEntity userEntity, US_QYRZGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_ZCFZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_ZCFZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_ZCFZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_CWBB2005_ZCFZBEntity[] ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_XJLLB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_XJLLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_XJLLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_CWBB2005_XJLLBEntity[] ScreenSB_JRQYCWBB_CWBB2005_XJLLB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_XJLLBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_SYB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_SYBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JRQYCWBB_CWBB2005_SYBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_CWBB2005_SYBEntity[] ScreenSB_JRQYCWBB_CWBB2005_SYB(UserManagementEntity userEntity, SB_JRQYCWBB_CWBB2005_SYBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_CWBB2005_SYZQYBEntity QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBB_CWBB2005_SYZQYBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JRQYCWBB_CWBB2005_SYZQYBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107011", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107011Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107011ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107011(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107012ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107012ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107012ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107012Entity QuerySB_SDSNBA107012ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107012All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107012AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107012AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107012Entity[] QuerySB_SDSNBA107012All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107012", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107012Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107012ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107012Entity[] ScreenSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107012", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107012Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107012ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107012", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107012Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107012ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107012(UserManagementEntity userEntity, SB_SDSNBA107012Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107012", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107012Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107012ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107012(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107013ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107013ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107013ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107013Entity QuerySB_SDSNBA107013ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107013All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107013AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107013AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107013Entity[] QuerySB_SDSNBA107013All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107013", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107013Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107013ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107013Entity[] ScreenSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107013", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107013Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107013ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107013", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107013Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107013ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107013(UserManagementEntity userEntity, SB_SDSNBA107013Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107013", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107013Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107013ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107013(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107014ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107014ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107014ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107014Entity QuerySB_SDSNBA107014ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107014All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107014AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107014AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107014Entity[] QuerySB_SDSNBA107014All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107014", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107014Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107014ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107014Entity[] ScreenSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107014", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107014Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107014ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107014", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107014Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107014ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107014(UserManagementEntity userEntity, SB_SDSNBA107014Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107014", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107014Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107014ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107014(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107020ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107020ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107020ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107020Entity QuerySB_SDSNBA107020ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107020All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107020AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107020AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107020Entity[] QuerySB_SDSNBA107020All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107020", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107020Entity[] ScreenSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107020", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107020", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107020(UserManagementEntity userEntity, SB_SDSNBA107020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107020", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107020(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107030ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107030ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107030ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107030Entity QuerySB_SDSNBA107030ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107030All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107030AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107030AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107030Entity[] QuerySB_SDSNBA107030All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107030", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107030Entity[] ScreenSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107030", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107030", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107030(UserManagementEntity userEntity, SB_SDSNBA107030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107030", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107030(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107040ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107040ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107040ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107040Entity QuerySB_SDSNBA107040ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107040All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107040AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107040AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107040Entity[] QuerySB_SDSNBA107040All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107040", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107040Entity[] ScreenSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107040", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107040", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107040(UserManagementEntity userEntity, SB_SDSNBA107040Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107040", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107040ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107040(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107041BTEntity QuerySB_SDSNBA107041BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107041BTEntity[] QuerySB_SDSNBA107041BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107041BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107041BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107041BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107041BTEntity[] ScreenSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107041BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107041BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107041BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107041BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107041BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107041BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107041BT(UserManagementEntity userEntity, SB_SDSNBA107041BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107041BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107041BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107041BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107041BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107041MXEntity QuerySB_SDSNBA107041MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041MXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041MXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107041MXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107041MXEntity[] QuerySB_SDSNBA107041MXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107041MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107041MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107041MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107041MXEntity[] ScreenSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107041MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107041MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107041MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107041MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107041MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107041MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107041MX(UserManagementEntity userEntity, SB_SDSNBA107041MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107041MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107041MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107041MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107041MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042BTByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107042BTEntity QuerySB_SDSNBA107042BTByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042BTAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042BTAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042BTAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107042BTEntity[] QuerySB_SDSNBA107042BTAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107042BT", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107042BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107042BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107042BTEntity[] ScreenSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107042BT", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107042BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107042BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107042BT", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107042BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107042BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107042BT(UserManagementEntity userEntity, SB_SDSNBA107042BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107042BT", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107042BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107042BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107042BT(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042MXByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042MXByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042MXByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107042MXEntity QuerySB_SDSNBA107042MXByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042MXAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042MXAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107042MXAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107042MXEntity[] QuerySB_SDSNBA107042MXAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107042MX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107042MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107042MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107042MXEntity[] ScreenSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107042MX", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107042MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107042MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107042MX", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107042MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107042MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107042MX", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107042MXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107042MXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107042MX(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107050ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107050ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107050ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107050Entity QuerySB_SDSNBA107050ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107050All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107050AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA107050AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107050Entity[] QuerySB_SDSNBA107050All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107050", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA107050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA107050Entity[] ScreenSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107050", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA107050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107050", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA107050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107050", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107050Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA107050ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA107050(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108000ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108000ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108000ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108000Entity QuerySB_SDSNBA108000ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108000All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108000AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108000AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108000Entity[] QuerySB_SDSNBA108000All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108000", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108000Entity[] ScreenSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108000", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108000", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108000", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108000Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108000ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA108000(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108020ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108020ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108020ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108020Entity QuerySB_SDSNBA108020ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108020All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108020AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108020AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108020Entity[] QuerySB_SDSNBA108020All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108020", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108020Entity[] ScreenSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108020", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108020", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108020", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108020Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108020ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA108020(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108030ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108030ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108030ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108030Entity QuerySB_SDSNBA108030ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108030All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108030AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA108030AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108030Entity[] QuerySB_SDSNBA108030All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108030", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA108030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA108030Entity[] ScreenSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108030", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA108030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108030", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA108030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108030", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108030Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA108030ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA108030(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105070", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105070Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105070ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105070(UserManagementEntity userEntity, SB_SDSNBA105070Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105070", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105070Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105070ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105070(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105080ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105080ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105080ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105080Entity QuerySB_SDSNBA105080ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105080All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105080AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105080AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105080Entity[] QuerySB_SDSNBA105080All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105080", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105080Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105080ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105080Entity[] ScreenSB_SDSNBA105080(UserManagementEntity userEntity, SB_SDSNBA105080Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105080", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105080Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105080ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105080(UserManagementEntity userEntity, SB_SDSNBA105080Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105080", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105080Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105080ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105080(UserManagementEntity userEntity, SB_SDSNBA105080Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105080", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105080Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105080ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105080(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105081ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105081ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105081ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105081Entity QuerySB_SDSNBA105081ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105081All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105081AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105081AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105081Entity[] QuerySB_SDSNBA105081All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105081Entity[] ScreenSB_SDSNBA105081(UserManagementEntity userEntity, SB_SDSNBA105081Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105081(UserManagementEntity userEntity, SB_SDSNBA105081Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105081(UserManagementEntity userEntity, SB_SDSNBA105081Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105081", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105081Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105081ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105081(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105090ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105090ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105090ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105090Entity QuerySB_SDSNBA105090ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105090All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105090AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105090AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105090Entity[] QuerySB_SDSNBA105090All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105090", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105090Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105090ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105090Entity[] ScreenSB_SDSNBA105090(UserManagementEntity userEntity, SB_SDSNBA105090Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105090", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105090Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105090ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105090(UserManagementEntity userEntity, SB_SDSNBA105090Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105090", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105090Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105090ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105090(UserManagementEntity userEntity, SB_SDSNBA105090Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105090", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105090Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105090ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105090(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX1ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX1ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX1ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX1Entity QuerySB_SDSNBA105091MX1ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX1Entity[] QuerySB_SDSNBA105091MX1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX1Entity[] ScreenSB_SDSNBA105091MX1(UserManagementEntity userEntity, SB_SDSNBA105091MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105091MX1(UserManagementEntity userEntity, SB_SDSNBA105091MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105091MX1(UserManagementEntity userEntity, SB_SDSNBA105091MX1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105091MX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX2Entity QuerySB_SDSNBA105091MX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX2Entity[] QuerySB_SDSNBA105091MX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX2Entity[] ScreenSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105091MX2(UserManagementEntity userEntity, SB_SDSNBA105091MX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105091MX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX3Entity QuerySB_SDSNBA105091MX3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX3Entity[] QuerySB_SDSNBA105091MX3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX3Entity[] ScreenSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105091MX3(UserManagementEntity userEntity, SB_SDSNBA105091MX3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105091MX3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX4Entity QuerySB_SDSNBA105091MX4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX4Entity[] QuerySB_SDSNBA105091MX4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX4Entity[] ScreenSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105091MX4(UserManagementEntity userEntity, SB_SDSNBA105091MX4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105091MX4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX5ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX5ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX5ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX5Entity QuerySB_SDSNBA105091MX5ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX5All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX5AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105091MX5AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX5Entity[] QuerySB_SDSNBA105091MX5All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX5", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105091MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105091MX5Entity[] ScreenSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX5", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA105091MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX5", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SDSNBA105091MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SDSNBA105091MX5(UserManagementEntity userEntity, SB_SDSNBA105091MX5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX5", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SDSNBA105091MX5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SDSNBA105091MX5(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105100ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105100ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105100ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105100Entity QuerySB_SDSNBA105100ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105100All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105100AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA105100AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105100Entity[] QuerySB_SDSNBA105100All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105100", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105100Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA105100ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA105100Entity[] ScreenSB_SDSNBA105100(UserManagementEntity userEntity, SB_SDSNBA105100Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_BATCHHISTORYRECORD", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_BATCHHISTORYRECORDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_BATCHHISTORYRECORDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_BATCHHISTORYRECORD(UserManagementEntity userEntity, US_BatchHistoryRecordEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_BatchHistoryRecordEntity", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_BatchHistoryRecordEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_BatchHistoryRecordEntityErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_BatchHistoryRecordEntity[] ScreenUS_BatchHistoryRecordEntity(US_BatchHistoryRecordEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryUS_BatchHistoryRecordByQYSH", ReplyAction="http://tempuri.org/IMibetoService/QueryUS_BatchHistoryRecordByQYSHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryUS_BatchHistoryRecordByQYSHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_BatchHistoryRecordEntity[] QueryUS_BatchHistoryRecordByQYSH(string[] qyshList, int type, string CZSJQ, string CZSJZ, string LSH, string zsxmdm, string OrangeUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JYXXBByGNZJ", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JYXXBByGNZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JYXXBByGNZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JYXXBEntity[] ScreenSB_JYXXBByGNZJ(UserManagementEntity userEntity, string GNZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JYXXBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JYXXBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JYXXBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JYXXBEntity QuerySB_JYXXBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JYXXBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JYXXBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JYXXBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JYXXBEntity[] QuerySB_JYXXBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JYXXB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JYXXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JYXXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JYXXBEntity[] ScreenSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JYXXB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JYXXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JYXXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JYXXB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JYXXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JYXXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JYXXB(UserManagementEntity userEntity, SB_JYXXBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JYXXB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JYXXBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JYXXBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JYXXB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_JYGZBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_JYGZBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_JYGZBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JYGZBEntity QuerySB_JYGZBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_JYGZB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_JYGZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_JYGZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_JYGZBEntity[] ScreenSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_JYGZB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_JYGZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_JYGZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_JYGZB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_JYGZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_JYGZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_JYGZB(UserManagementEntity userEntity, SB_JYGZBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_JYGZB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_JYGZBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_JYGZBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_JYGZB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YHSYJL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YHSYJLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YHSYJLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YHSYJL(UserManagementEntity userEntity, SB_YHSYJLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_GY_JYByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_GY_JYByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_GY_JYByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GY_JYEntity QuerySB_GY_JYByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_GY_JYAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_GY_JYAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_GY_JYAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GY_JYEntity[] QuerySB_GY_JYAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_GY_JY", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_GY_JYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_GY_JYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_GY_JYEntity[] ScreenSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_GY_JY", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_GY_JYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_GY_JYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_GY_JY", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_GY_JYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_GY_JYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_GY_JY(UserManagementEntity userEntity, SB_GY_JYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_GY_JY", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_GY_JYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_GY_JYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_GY_JY(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenUS_QYDLJLB_HZ", ReplyAction="http://tempuri.org/IMibetoService/ScreenUS_QYDLJLB_HZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenUS_QYDLJLB_HZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        US_QYDLJLB_HZEntity[] ScreenUS_QYDLJLB_HZ(UserManagementEntity userEntity, US_QYDLJLB_HZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUS_QYDLJLB_HZ", ReplyAction="http://tempuri.org/IMibetoService/InsertUS_QYDLJLB_HZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUS_QYDLJLB_HZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_QYDLJLB_HZ(UserManagementEntity userEntity, US_QYDLJLB_HZEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB1All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB1AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB1AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB1Entity[] QuerySB_YBNSR_ZZS_NCPFB1All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB1", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB1Entity[] ScreenSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB1", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB1", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB2Entity QuerySB_YBNSR_ZZS_NCPFB2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB2Entity[] QuerySB_YBNSR_ZZS_NCPFB2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB2Entity[] ScreenSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB3ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB3ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB3ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB3Entity QuerySB_YBNSR_ZZS_NCPFB3ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB3All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB3AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB3AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB3Entity[] QuerySB_YBNSR_ZZS_NCPFB3All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB3", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB3Entity[] ScreenSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB3", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB3", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB3", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB3ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB4ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB4ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB4ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB4Entity QuerySB_YBNSR_ZZS_NCPFB4ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB4All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB4AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB4AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB4Entity[] QuerySB_YBNSR_ZZS_NCPFB4All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB4", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB4Entity[] ScreenSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB4", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB4", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB4", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB4ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB5ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB5ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB5ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB5Entity QuerySB_YBNSR_ZZS_NCPFB5ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB5All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB5AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_YBNSR_ZZS_NCPFB5AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB5Entity[] QuerySB_YBNSR_ZZS_NCPFB5All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB5", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_NCPFB5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_NCPFB5Entity[] ScreenSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB5", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_YBNSR_ZZS_NCPFB5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB5", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_YBNSR_ZZS_NCPFB5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB5", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_YBNSR_ZZS_NCPFB5ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/GetServerDataTime", ReplyAction="http://tempuri.org/IMibetoService/GetServerDataTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/GetServerDataTimeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        System.DateTime GetServerDataTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QueryCWBBSCByGUID", ReplyAction="http://tempuri.org/IMibetoService/QueryCWBBSCByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QueryCWBBSCByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        CWBBSCEntity QueryCWBBSCByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenZH_SXJBXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenZH_SXJBXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenZH_SXJBXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        ZH_SXJBXXEntity[] ScreenZH_SXJBXX(UserManagementEntity userEntity, ZH_SXJBXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenCWBBSC", ReplyAction="http://tempuri.org/IMibetoService/ScreenCWBBSCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenCWBBSCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        CWBBSCEntity[] ScreenCWBBSC(UserManagementEntity userEntity, CWBBSCEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_BBMB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_BBMBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_BBMBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_BBMBEntity[] ScreenSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_BBMB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_BBMBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_BBMBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_BBMB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_BBMBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_BBMBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_BBMB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_BBMBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_BBMBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_BBMB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_FORMULA", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_FORMULAResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_FORMULAErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_FORMULAEntity[] ScreenSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_FORMULA", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_FORMULAResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_FORMULAErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_FORMULA", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_FORMULAResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_FORMULAErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_FORMULA", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_FORMULAResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_FORMULAErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_FORMULA(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_FORMULAAndFORMULACell", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_FORMULAAndFORMULACellResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_FORMULAAndFORMULACellErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_FORMULAAndFORMULACell(UserManagementEntity userEntity, SB_FORMULAEntity SbFormual, SB_FORMULACELLEntity[] ListSB_formual);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_FORMULAAndCell", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_FORMULAAndCellResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_FORMULAAndCellErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        FormualAndCellEntity ScreenSB_FORMULAAndCell(UserManagementEntity userEntity, string SBFormualZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_FORMULACELLByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_FORMULACELLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_FORMULACELLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_FORMULACELLEntity QuerySB_FORMULACELLByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_FORMULACELLAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_FORMULACELLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_FORMULACELLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_FORMULACELLEntity[] QuerySB_FORMULACELLAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_FORMULACELL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_FORMULACELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_FORMULACELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_FORMULACELLEntity[] ScreenSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_FORMULACELL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_FORMULACELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_FORMULACELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_FORMULACELL", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_FORMULACELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_FORMULACELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_FORMULACELL", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_FORMULACELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_FORMULACELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_FORMULACELL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_HEADANDFOOT_STYLE", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_HEADANDFOOT_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_HEADANDFOOT_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_HEADANDFOOT_STYLEEntity[] ScreenSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_HEADANDFOOT_STYLE", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_HEADANDFOOT_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_HEADANDFOOT_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_HEADANDFOOT_STYLE", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_HEADANDFOOT_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_HEADANDFOOT_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_HEADANDFOOT_STYLE", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_HEADANDFOOT_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_HEADANDFOOT_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_MBB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_MBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_MBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_MBBEntity[] ScreenSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_MBB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_MBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_MBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_MBB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_MBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_MBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_MBB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_MBBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_MBBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_MBB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_MERGECELLS", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_MERGECELLSResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_MERGECELLSErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_MERGECELLSEntity[] ScreenSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_MERGECELLS", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_MERGECELLSResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_MERGECELLSErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_MERGECELLS", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_MERGECELLSResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_MERGECELLSErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_MERGECELLS", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_MERGECELLSResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_MERGECELLSErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_MERGECELLS(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_READNOLYCELL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_READNOLYCELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_READNOLYCELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_READNOLYCELLEntity[] ScreenSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_READNOLYCELL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_READNOLYCELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_READNOLYCELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_READNOLYCELL", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_READNOLYCELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_READNOLYCELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_READNOLYCELL", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_READNOLYCELLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_READNOLYCELLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_READNOLYCELL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_TABLEITEM", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_TABLEITEMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_TABLEITEMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_TABLEITEMEntity[] ScreenSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_TABLEITEM", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_TABLEITEMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_TABLEITEMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_TABLEITEM", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_TABLEITEMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_TABLEITEMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_TABLEITEM", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_TABLEITEMResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_TABLEITEMErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_TABLEITEM(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_TBODY_STYLE", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_TBODY_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_TBODY_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_TBODY_STYLEEntity[] ScreenSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_TBODY_STYLE", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_TBODY_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_TBODY_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_TBODY_STYLE", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_TBODY_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_TBODY_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_TBODY_STYLE", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_TBODY_STYLEResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_TBODY_STYLEErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_TBODY_STYLE(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SBGNGL", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SBGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SBGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SBGNGLEntity[] ScreenSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SBGNGL", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SBGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SBGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SBGNGL", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SBGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SBGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SBGNGL", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SBGNGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SBGNGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SBGNGL(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/TableControlDeleteTable", ReplyAction="http://tempuri.org/IMibetoService/TableControlDeleteTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/TableControlDeleteTableErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void TableControlDeleteTable(UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/TableControlAddTable", ReplyAction="http://tempuri.org/IMibetoService/TableControlAddTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/TableControlAddTableErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        void TableControlAddTable(UserManagementEntity userEntity, TableControlEntity ListTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/TableControlScreenTable", ReplyAction="http://tempuri.org/IMibetoService/TableControlScreenTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/TableControlScreenTableErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        TableControlEntity TableControlScreenTable(UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenTableSubmitable", ReplyAction="http://tempuri.org/IMibetoService/ScreenTableSubmitableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenTableSubmitableErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        TableControlEntity[] ScreenTableSubmitable(UserManagementEntity userEntity, SB_SBGNGLEntity sbgngl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenMode", ReplyAction="http://tempuri.org/IMibetoService/ScreenModeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenModeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        TableControlEntity[] ScreenMode(UserManagementEntity userEntity, SB_SBGNGLEntity sbgngl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ProdouceOnlineKey", ReplyAction="http://tempuri.org/IMibetoService/ProdouceOnlineKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ProdouceOnlineKeyErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string ProdouceOnlineKey(string UserName, string PassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertUSER_CALOGIN", ReplyAction="http://tempuri.org/IMibetoService/InsertUSER_CALOGINResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertUSER_CALOGINErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUSER_CALOGIN(UserManagementEntity userEntity, USER_CALOGINEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertListUS_BatchHistoryRecord", ReplyAction="http://tempuri.org/IMibetoService/InsertListUS_BatchHistoryRecordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertListUS_BatchHistoryRecordErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool InsertListUS_BatchHistoryRecord(US_BatchHistoryRecordEntity[] list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2AllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2AllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity[] QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity[] ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBHResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBHErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/SaveSMALLVATTESTReport", ReplyAction="http://tempuri.org/IMibetoService/SaveSMALLVATTESTReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/SaveSMALLVATTESTReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string SaveSMALLVATTESTReport(UserManagementEntity userEntity, SaveSMALLVATReportTestEntity listReport, bool isFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSMALLVATTESTReport", ReplyAction="http://tempuri.org/IMibetoService/DeleteSMALLVATTESTReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSMALLVATTESTReportErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool DeleteSMALLVATTESTReport(UserManagementEntity userEntity, string SBZBZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZNS_ZJGXX", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZNS_ZJGXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_YBNSR_ZZS_HZNS_ZJGXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_YBNSR_ZZS_HZNS_ZJGXXEntity[] ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZNSBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZNSBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZNSBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZNSBEntity QuerySB_SMALL_ZNSBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZNSBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZNSBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SMALL_ZNSBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZNSBEntity[] QuerySB_SMALL_ZNSBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZNSB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZNSBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SMALL_ZNSBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SMALL_ZNSBEntity[] ScreenSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZNSB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZNSBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SMALL_ZNSBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZNSB", ReplyAction="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZNSBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/UpdateSB_SMALL_ZNSBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateSB_SMALL_ZNSB(UserManagementEntity userEntity, SB_SMALL_ZNSBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZNSB", ReplyAction="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZNSBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/DeleteSB_SMALL_ZNSBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteSB_SMALL_ZNSB(UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll", ReplyAction="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll(UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB", ReplyAction="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB", ReplyAction="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UserManagementEntity userEntity, SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity);
    }
}
