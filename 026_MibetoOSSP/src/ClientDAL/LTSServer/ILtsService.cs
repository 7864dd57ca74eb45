namespace Mibeto.OSSP.ClientDAL.LTSServer {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LTSServer.ILtsService")]
    public interface ILtsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSCYByGUID", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSCYByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSCYByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity QueryUS_LTSCYByGUID(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_ALLLTSCYByLTSZJ", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_ALLLTSCYByLTSZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_ALLLTSCYByLTSZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity[] ScreenUS_ALLLTSCYByLTSZJ(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string LTSZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzj", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity[] ScreenUS_LTSCYByYhzj(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string yhzj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjByLTSZJ", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjByLTSZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjByLTSZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity[] ScreenUS_LTSCYByYhzjByLTSZJ(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string Yhzj, string LTSZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/CheckChatRoomIsTimeOut", ReplyAction="http://tempuri.org/ILtsService/CheckChatRoomIsTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/CheckChatRoomIsTimeOutErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity[] CheckChatRoomIsTimeOut(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSCYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjAndLtszj", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjAndLtszjResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSCYByYhzjAndLtszjErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity[] ScreenUS_LTSCYByYhzjAndLtszj(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string LTSZj, string YHZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSCYAll", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSCYAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSCYAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity[] QueryUS_LTSCYAll(Mibeto.OSSP.Entity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSCY", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSCYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSCYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSCYEntity[] ScreenUS_LTSCY(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSCYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/InsertUS_LTSCY", ReplyAction="http://tempuri.org/ILtsService/InsertUS_LTSCYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/InsertUS_LTSCYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int InsertUS_LTSCY(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSCYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/UpdateUS_LTSCY", ReplyAction="http://tempuri.org/ILtsService/UpdateUS_LTSCYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/UpdateUS_LTSCYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int UpdateUS_LTSCY(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSCYEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteUS_LTSCY", ReplyAction="http://tempuri.org/ILtsService/DeleteUS_LTSCYResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteUS_LTSCYErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int DeleteUS_LTSCY(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSGGGLByGUID", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSGGGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSGGGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSGGGLEntity QueryUS_LTSGGGLByGUID(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSGGGLAll", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSGGGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSGGGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSGGGLEntity[] QueryUS_LTSGGGLAll(Mibeto.OSSP.Entity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSGGGL", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSGGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSGGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSGGGLEntity[] ScreenUS_LTSGGGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSGGGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/InsertUS_LTSGGGL", ReplyAction="http://tempuri.org/ILtsService/InsertUS_LTSGGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/InsertUS_LTSGGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int InsertUS_LTSGGGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSGGGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/UpdateUS_LTSGGGL", ReplyAction="http://tempuri.org/ILtsService/UpdateUS_LTSGGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/UpdateUS_LTSGGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int UpdateUS_LTSGGGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSGGGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteUS_LTSGGGL", ReplyAction="http://tempuri.org/ILtsService/DeleteUS_LTSGGGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteUS_LTSGGGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int DeleteUS_LTSGGGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSGLByGUID", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSGLEntity QueryUS_LTSGLByGUID(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSGLAll", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSGLEntity[] QueryUS_LTSGLAll(Mibeto.OSSP.Entity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryAllChatroomIsOpen", ReplyAction="http://tempuri.org/ILtsService/QueryAllChatroomIsOpenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryAllChatroomIsOpenErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSGLEntity[] QueryAllChatroomIsOpen(Mibeto.OSSP.Entity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSGL", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSGLEntity[] ScreenUS_LTSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/InsertUS_LTSGL", ReplyAction="http://tempuri.org/ILtsService/InsertUS_LTSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/InsertUS_LTSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int InsertUS_LTSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/UpdateUS_LTSGL", ReplyAction="http://tempuri.org/ILtsService/UpdateUS_LTSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/UpdateUS_LTSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int UpdateUS_LTSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteUS_LTSGL", ReplyAction="http://tempuri.org/ILtsService/DeleteUS_LTSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteUS_LTSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int DeleteUS_LTSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSXX", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSXXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSXXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity[] QueryUS_LTSXX(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSXXGLByGUID", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSXXGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSXXGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity QueryUS_LTSXXGLByGUID(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSXXGLAll", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSXXGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSXXGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity[] QueryUS_LTSXXGLAll(Mibeto.OSSP.Entity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLByLTSZJ", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLByLTSZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLByLTSZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity[] ScreenUS_LTSXXGLByLTSZJ(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string StrLTSZJ, string XXNR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenChatRoomUserReciveMessage", ReplyAction="http://tempuri.org/ILtsService/ScreenChatRoomUserReciveMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenChatRoomUserReciveMessageErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity[] ScreenChatRoomUserReciveMessage(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGL", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity[] ScreenUS_LTSXXGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/InsertUS_LTSXXGL", ReplyAction="http://tempuri.org/ILtsService/InsertUS_LTSXXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/InsertUS_LTSXXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int InsertUS_LTSXXGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/UpdateUS_LTSXXGL", ReplyAction="http://tempuri.org/ILtsService/UpdateUS_LTSXXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/UpdateUS_LTSXXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int UpdateUS_LTSXXGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/UpdateUS_LTSXXGLUnionToLTSLSGL", ReplyAction="http://tempuri.org/ILtsService/UpdateUS_LTSXXGLUnionToLTSLSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/UpdateUS_LTSXXGLUnionToLTSLSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int UpdateUS_LTSXXGLUnionToLTSLSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsgl", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity[] ScreenUS_LTSXXGLUnionTOLtslsgl(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglByPage", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglByPageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglByPageErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity[] ScreenUS_LTSXXGLUnionTOLtslsglByPage(Mibeto.OSSP.Entity.UserManagementEntity userEntity, int pageIndex, int pageCount, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglByCount", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglByCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXGLUnionTOLtslsglByCountErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int ScreenUS_LTSXXGLUnionTOLtslsglByCount(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXGL", ReplyAction="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int DeleteUS_LTSXXGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLByChatRoomMessageGuid", ReplyAction="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLByChatRoomMessageGuidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLByChatRoomMessageGuidErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        void DeleteUS_LTSXXGLByChatRoomMessageGuid(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXGLEntity[] ListChatRoomMessageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLUnionToLTSLSGL", ReplyAction="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLUnionToLTSLSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXGLUnionToLTSLSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int DeleteUS_LTSXXGLUnionToLTSLSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSXXGLByGUIDUnionToLTSLSGL", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSXXGLByGUIDUnionToLTSLSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSXXGLByGUIDUnionToLTSLSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXGLEntity QueryUS_LTSXXGLByGUIDUnionToLTSLSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSXXLSGLByGUID", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSXXLSGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSXXLSGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXLSGLEntity QueryUS_LTSXXLSGLByGUID(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/QueryUS_LTSXXLSGLAll", ReplyAction="http://tempuri.org/ILtsService/QueryUS_LTSXXLSGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/QueryUS_LTSXXLSGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXLSGLEntity[] QueryUS_LTSXXLSGLAll(Mibeto.OSSP.Entity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXLSGL", ReplyAction="http://tempuri.org/ILtsService/ScreenUS_LTSXXLSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUS_LTSXXLSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.US_LTSXXLSGLEntity[] ScreenUS_LTSXXLSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXLSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/InsertUS_LTSXXLSGL", ReplyAction="http://tempuri.org/ILtsService/InsertUS_LTSXXLSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/InsertUS_LTSXXLSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int InsertUS_LTSXXLSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXLSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/UpdateUS_LTSXXLSGL", ReplyAction="http://tempuri.org/ILtsService/UpdateUS_LTSXXLSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/UpdateUS_LTSXXLSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int UpdateUS_LTSXXLSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, Mibeto.OSSP.Entity.US_LTSXXLSGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXLSGL", ReplyAction="http://tempuri.org/ILtsService/DeleteUS_LTSXXLSGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteUS_LTSXXLSGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int DeleteUS_LTSXXLSGL(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUserManagementByLTSZJ", ReplyAction="http://tempuri.org/ILtsService/ScreenUserManagementByLTSZJResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUserManagementByLTSZJErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.UserManagementEntity[] ScreenUserManagementByLTSZJ(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string LTSZJ);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/ScreenUserManagementByLTSZJByDLMC", ReplyAction="http://tempuri.org/ILtsService/ScreenUserManagementByLTSZJByDLMCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/ScreenUserManagementByLTSZJByDLMCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.UserManagementEntity[] ScreenUserManagementByLTSZJByDLMC(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string LTSZJ, Mibeto.OSSP.Entity.UserManagementEntity screenEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/GetServerTime", ReplyAction="http://tempuri.org/ILtsService/GetServerTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/GetServerTimeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        System.DateTime GetServerTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/UpdateLtsZXZT", ReplyAction="http://tempuri.org/ILtsService/UpdateLtsZXZTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/UpdateLtsZXZTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        bool UpdateLtsZXZT(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string strLtsGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteLtsZXZT", ReplyAction="http://tempuri.org/ILtsService/DeleteLtsZXZTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteLtsZXZTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        bool DeleteLtsZXZT(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string strLtsGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DownloadLTSTXToClient", ReplyAction="http://tempuri.org/ILtsService/DownloadLTSTXToClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DownloadLTSTXToClientErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.Entity.FileUploadDownloadMessage DownloadLTSTXToClient(Mibeto.OSSP.Entity.FileUploadDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILtsService/DeleteLTSTX", ReplyAction="http://tempuri.org/ILtsService/DeleteLTSTXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.Entity.ErrorEntity), Action="http://tempuri.org/ILtsService/DeleteLTSTXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        bool DeleteLTSTX(Mibeto.OSSP.Entity.UserManagementEntity userEntity, string strLtsGuid);
    }
}
