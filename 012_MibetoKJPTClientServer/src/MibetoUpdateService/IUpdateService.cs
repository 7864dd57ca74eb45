namespace Mibeto.KJPT.Client.Server.MibetoUpdateService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MibetoUpdateService.IUpdateService")]
    public interface IUpdateService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUpdateFileDada", ReplyAction="http://tempuri.org/IUpdateService/InsertUpdateFileDadaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUpdateFileDadaErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool InsertUpdateFileDada(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBGL2Entity[] listUS_RJBBGL2, Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBMX2Entity[] listUS_RJBBMX2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertGXRJUpdateFileDada", ReplyAction="http://tempuri.org/IUpdateService/InsertGXRJUpdateFileDadaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertGXRJUpdateFileDadaErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool InsertGXRJUpdateFileDada(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity[] listUS_RJBBGL2, Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity[] listUS_RJBBMX2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetUpdateData", ReplyAction="http://tempuri.org/IUpdateService/GetUpdateDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/GetUpdateDataErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateData GetUpdateData(System.Nullable<long> LocalSoftWareVersion, System.Nullable<long> LocalDataBaseVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DownloadedFileByte", ReplyAction="http://tempuri.org/IUpdateService/DownloadedFileByteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DownloadedFileByteErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        byte[] DownloadedFileByte(string fullPath, long downloadedBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBMX", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity[] ScreenUS_GXRJBBMX(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBMX2", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBMX2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBMX2ErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBMX2Entity[] ScreenUS_GXRJBBMX2(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBMX2Entity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetUpdateFilesInformation", ReplyAction="http://tempuri.org/IUpdateService/GetUpdateFilesInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/GetUpdateFilesInformationErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity[] GetUpdateFilesInformation(string localFileVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_GXRJBBMX", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_GXRJBBMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_GXRJBBMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_GXRJBBMX(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_GXRJBBMX", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_GXRJBBMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_GXRJBBMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_GXRJBBMX(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_GXRJBBMX", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_GXRJBBMXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_GXRJBBMXErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_GXRJBBMX(string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_GXRJBBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity[] ScreenUS_GXRJBBGL(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_GXRJBBGLAll", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_GXRJBBGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_GXRJBBGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity[] QueryUS_GXRJBBGLAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_GXRJBBGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_GXRJBBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_GXRJBBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int InsertUS_GXRJBBGL(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_GXRJBBGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_GXRJBBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_GXRJBBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int UpdateUS_GXRJBBGL(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_GXRJBBGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_GXRJBBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_GXRJBBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        int DeleteUS_GXRJBBGL(string deleteGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/CheckUpdate", ReplyAction="http://tempuri.org/IUpdateService/CheckUpdateResponse")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.CheckUpdateResult CheckUpdate(string localAppVersion, string localDatabaseVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetUpdateFiles", ReplyAction="http://tempuri.org/IUpdateService/GetUpdateFilesResponse")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateFile[] GetUpdateFiles(string localAppVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetUpdateDatasases", ReplyAction="http://tempuri.org/IUpdateService/GetUpdateDatasasesResponse")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateCommand[] GetUpdateDatasases(string localDatabaseVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetFileStream", ReplyAction="http://tempuri.org/IUpdateService/GetFileStreamResponse")]
        System.IO.Stream GetFileStream(Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateFile updateFile, long startLen);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryAccessConnString", ReplyAction="http://tempuri.org/IUpdateService/QueryAccessConnStringResponse")]
        Mibeto.KJPT.Client.Server.MibetoUpdateService.US_CSGLEntity QueryAccessConnString();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetServerDataTime", ReplyAction="http://tempuri.org/IUpdateService/GetServerDataTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.MibetoUpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/GetServerDataTimeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        System.DateTime GetServerDataTime();
    }
}
