#pragma warning disable 1591

namespace Mibeto.OSSP.ClientDAL.ChatServer {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ChatServer.IChatService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IChatService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/SendManServerMsg", ReplyAction="http://tempuri.org/IChatService/SendManServerMsgResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/SendManServerMsgErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        bool SendManServerMsg(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.US_LTJLGLEntity entityLtjlgl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/RecManServerMsg", ReplyAction="http://tempuri.org/IChatService/RecManServerMsgResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/RecManServerMsgErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_LTJLGLEntity[] RecManServerMsg(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.US_LTJLGLEntity entityLtjlgl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/UploadClientFileToServer", ReplyAction="http://tempuri.org/IChatService/UploadClientFileToServerResponse")]
        Mibeto.OSSP.ClientDAL.ChatServer.FileUploadDownloadMessage UploadClientFileToServer(Mibeto.OSSP.ClientDAL.ChatServer.FileUploadDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/DownloadServerFileToClient", ReplyAction="http://tempuri.org/IChatService/DownloadServerFileToClientResponse")]
        Mibeto.OSSP.ClientDAL.ChatServer.FileUploadDownloadMessage DownloadServerFileToClient(Mibeto.OSSP.ClientDAL.ChatServer.FileUploadDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/DownloadServerSimpleImageToClient", ReplyAction="http://tempuri.org/IChatService/DownloadServerSimpleImageToClientResponse")]
        Mibeto.OSSP.ClientDAL.ChatServer.FileUploadDownloadMessage DownloadServerSimpleImageToClient(Mibeto.OSSP.ClientDAL.ChatServer.FileUploadDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/GetFileInfo", ReplyAction="http://tempuri.org/IChatService/GetFileInfoResponse")]
        Mibeto.OSSP.ClientDAL.ChatServer.clientFileInfo GetFileInfo(Mibeto.OSSP.ClientDAL.ChatServer.clientFileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryHaveTimeServers", ReplyAction="http://tempuri.org/IChatService/QueryHaveTimeServersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryHaveTimeServersErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.UserManagementEntity[] QueryHaveTimeServers(Mibeto.OSSP.ClientEntity.UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUs_FWDLWZ", ReplyAction="http://tempuri.org/IChatService/QueryUs_FWDLWZResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUs_FWDLWZErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_FWDLGLEntity QueryUs_FWDLWZ(Mibeto.OSSP.ClientEntity.UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUserIsClose", ReplyAction="http://tempuri.org/IChatService/QueryUserIsCloseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUserIsCloseErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int QueryUserIsClose(Mibeto.OSSP.ClientEntity.UserManagementEntity entity, Mibeto.OSSP.ClientEntity.UserManagementEntity entityF_YHZJ, Mibeto.OSSP.ClientEntity.UserManagementEntity entityF_GXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/RecFWDLClientReq", ReplyAction="http://tempuri.org/IChatService/RecFWDLClientReqResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/RecFWDLClientReqErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.UserManagementEntity RecFWDLClientReq(Mibeto.OSSP.ClientEntity.UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/RecFWDLClientVipReq", ReplyAction="http://tempuri.org/IChatService/RecFWDLClientVipReqResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/RecFWDLClientVipReqErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.UserManagementEntity RecFWDLClientVipReq(Mibeto.OSSP.ClientEntity.UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/InsertFWPFGL", ReplyAction="http://tempuri.org/IChatService/InsertFWPFGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/InsertFWPFGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        void InsertFWPFGL(Mibeto.OSSP.ClientEntity.UserManagementEntity entity, Mibeto.OSSP.ClientEntity.US_FWPJGLEntity entityFwpj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUserInfoByDLID", ReplyAction="http://tempuri.org/IChatService/QueryUserInfoByDLIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUserInfoByDLIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.UserManagementEntity[] QueryUserInfoByDLID(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, string strDLID, bool isdlid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUserManagementByGuid", ReplyAction="http://tempuri.org/IChatService/QueryUserManagementByGuidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUserManagementByGuidErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.UserManagementEntity QueryUserManagementByGuid(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/DeleteUS_FWDL", ReplyAction="http://tempuri.org/IChatService/DeleteUS_FWDLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/DeleteUS_FWDLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        void DeleteUS_FWDL(Mibeto.OSSP.ClientEntity.UserManagementEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/CloseUS_FWDL", ReplyAction="http://tempuri.org/IChatService/CloseUS_FWDLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/CloseUS_FWDLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        void CloseUS_FWDL(Mibeto.OSSP.ClientEntity.UserManagementEntity entity, Mibeto.OSSP.ClientEntity.UserManagementEntity entityUser, Mibeto.OSSP.ClientEntity.UserManagementEntity entityServer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUS_FWDLGLByGUID", ReplyAction="http://tempuri.org/IChatService/QueryUS_FWDLGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUS_FWDLGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_FWDLGLEntity QueryUS_FWDLGLByGUID(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUS_FWDLGLAll", ReplyAction="http://tempuri.org/IChatService/QueryUS_FWDLGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUS_FWDLGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_FWDLGLEntity[] QueryUS_FWDLGLAll(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/ScreenUS_FWDLGL", ReplyAction="http://tempuri.org/IChatService/ScreenUS_FWDLGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/ScreenUS_FWDLGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_FWDLGLEntity[] ScreenUS_FWDLGL(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.US_FWDLGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/InsertUS_FWDLGL", ReplyAction="http://tempuri.org/IChatService/InsertUS_FWDLGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/InsertUS_FWDLGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int InsertUS_FWDLGL(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.US_FWDLGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/UpdateUS_FWDLGL", ReplyAction="http://tempuri.org/IChatService/UpdateUS_FWDLGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/UpdateUS_FWDLGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int UpdateUS_FWDLGL(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.US_FWDLGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/DeleteUS_FWDLGL", ReplyAction="http://tempuri.org/IChatService/DeleteUS_FWDLGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/DeleteUS_FWDLGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        int DeleteUS_FWDLGL(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryManServerInfoByGUID", ReplyAction="http://tempuri.org/IChatService/QueryManServerInfoByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryManServerInfoByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_ManServerEntity QueryManServerInfoByGUID(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryServices", ReplyAction="http://tempuri.org/IChatService/QueryServicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryServicesErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.UserManagementEntity[] QueryServices();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUS_FWDLGLWhitQueue", ReplyAction="http://tempuri.org/IChatService/QueryUS_FWDLGLWhitQueueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUS_FWDLGLWhitQueueErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_FWDLGLEntity[] QueryUS_FWDLGLWhitQueue(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/StartDownFileQueryUS_FJGLByGUID", ReplyAction="http://tempuri.org/IChatService/StartDownFileQueryUS_FJGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/StartDownFileQueryUS_FJGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_FJGLEntity StartDownFileQueryUS_FJGLByGUID(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/GetAdapterStatusEntity", ReplyAction="http://tempuri.org/IChatService/GetAdapterStatusEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/GetAdapterStatusEntityErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.AdapterStatusEntity GetAdapterStatusEntity(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/AdapterServer", ReplyAction="http://tempuri.org/IChatService/AdapterServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/AdapterServerErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        bool AdapterServer(Mibeto.OSSP.ClientEntity.UserManagementEntity entity, string strServerGuid, string UserGuid, string strOldAdapterFwzj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryUS_LTJLByFwjlzj", ReplyAction="http://tempuri.org/IChatService/QueryUS_LTJLByFwjlzjResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryUS_LTJLByFwjlzjErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.US_LTJLGLEntity[] QueryUS_LTJLByFwjlzj(string strFwjlzj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/ChangeInSJDD", ReplyAction="http://tempuri.org/IChatService/ChangeInSJDDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/ChangeInSJDDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        bool ChangeInSJDD(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatService/QueryServiceState", ReplyAction="http://tempuri.org/IChatService/QueryServiceStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientEntity.ErrorEntity), Action="http://tempuri.org/IChatService/QueryServiceStateErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientEntity.UserManagementEntity[] QueryServiceState(Mibeto.OSSP.ClientEntity.UserManagementEntity userEntity);
    }
}
