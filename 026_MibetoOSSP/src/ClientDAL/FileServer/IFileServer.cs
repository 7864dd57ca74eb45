namespace Mibeto.OSSP.ClientDAL.FileServer {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FileServer.IFileServer")]
    public interface IFileServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileServer/UploadClientFileToServer", ReplyAction="http://tempuri.org/IFileServer/UploadClientFileToServerResponse")]
        Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage UploadClientFileToServer(Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileServer/DownloadServerFileToClient", ReplyAction="http://tempuri.org/IFileServer/DownloadServerFileToClientResponse")]
        Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage DownloadServerFileToClient(Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileServer/DownloadServerSimpleImageToClient", ReplyAction="http://tempuri.org/IFileServer/DownloadServerSimpleImageToClientResponse")]
        Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage DownloadServerSimpleImageToClient(Mibeto.OSSP.ClientDAL.FileServer.FileUploadDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileServer/StartDownFileQueryUS_FJGLByGUID", ReplyAction="http://tempuri.org/IFileServer/StartDownFileQueryUS_FJGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.OSSP.ClientDAL.FileServer.ErrorEntity), Action="http://tempuri.org/IFileServer/StartDownFileQueryUS_FJGLByGUIDErrorEntityFault" +
            "", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
        Mibeto.OSSP.ClientDAL.FileServer.US_FJGLEntity StartDownFileQueryUS_FJGLByGUID(Mibeto.OSSP.ClientDAL.FileServer.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileServer/GetFileInfo", ReplyAction="http://tempuri.org/IFileServer/GetFileInfoResponse")]
        Mibeto.OSSP.ClientDAL.FileServer.clientFileInfo GetFileInfo(Mibeto.OSSP.ClientDAL.FileServer.clientFileInfo request);
    }
}
