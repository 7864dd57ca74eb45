namespace Mibeto.KJPT.Client.Server.MibetoUpdateService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoUpdateService.IUpdateService>, Mibeto.KJPT.Client.Server.MibetoUpdateService.IUpdateService {
        
        public UpdateServiceClient() {
        }
        
        public UpdateServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UpdateServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdateServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdateServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool InsertUpdateFileDada(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBGL2Entity[] listUS_RJBBGL2, Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBMX2Entity[] listUS_RJBBMX2) {
            return base.Channel.InsertUpdateFileDada(listUS_RJBBGL2, listUS_RJBBMX2);
        }
        
        public bool InsertGXRJUpdateFileDada(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity[] listUS_RJBBGL2, Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity[] listUS_RJBBMX2) {
            return base.Channel.InsertGXRJUpdateFileDada(listUS_RJBBGL2, listUS_RJBBMX2);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateData GetUpdateData(System.Nullable<long> LocalSoftWareVersion, System.Nullable<long> LocalDataBaseVersion) {
            return base.Channel.GetUpdateData(LocalSoftWareVersion, LocalDataBaseVersion);
        }
        
        public byte[] DownloadedFileByte(string fullPath, long downloadedBytes) {
            return base.Channel.DownloadedFileByte(fullPath, downloadedBytes);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity[] ScreenUS_GXRJBBMX(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity entity) {
            return base.Channel.ScreenUS_GXRJBBMX(entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBMX2Entity[] ScreenUS_GXRJBBMX2(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_RJBBMX2Entity entity) {
            return base.Channel.ScreenUS_GXRJBBMX2(entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity[] GetUpdateFilesInformation(string localFileVersion) {
            return base.Channel.GetUpdateFilesInformation(localFileVersion);
        }
        
        public int InsertUS_GXRJBBMX(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity entity) {
            return base.Channel.InsertUS_GXRJBBMX(entity);
        }
        
        public int UpdateUS_GXRJBBMX(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBMXEntity entity) {
            return base.Channel.UpdateUS_GXRJBBMX(entity);
        }
        
        public int DeleteUS_GXRJBBMX(string deleteGUID) {
            return base.Channel.DeleteUS_GXRJBBMX(deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity[] ScreenUS_GXRJBBGL(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity entity) {
            return base.Channel.ScreenUS_GXRJBBGL(entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity[] QueryUS_GXRJBBGLAll() {
            return base.Channel.QueryUS_GXRJBBGLAll();
        }
        
        public int InsertUS_GXRJBBGL(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity entity) {
            return base.Channel.InsertUS_GXRJBBGL(entity);
        }
        
        public int UpdateUS_GXRJBBGL(Mibeto.KJPT.Client.Server.MibetoUpdateService.US_GXRJBBGLEntity entity) {
            return base.Channel.UpdateUS_GXRJBBGL(entity);
        }
        
        public int DeleteUS_GXRJBBGL(string deleteGUID) {
            return base.Channel.DeleteUS_GXRJBBGL(deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.CheckUpdateResult CheckUpdate(string localAppVersion, string localDatabaseVersion) {
            return base.Channel.CheckUpdate(localAppVersion, localDatabaseVersion);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateFile[] GetUpdateFiles(string localAppVersion) {
            return base.Channel.GetUpdateFiles(localAppVersion);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateCommand[] GetUpdateDatasases(string localDatabaseVersion) {
            return base.Channel.GetUpdateDatasases(localDatabaseVersion);
        }
        
        public System.IO.Stream GetFileStream(Mibeto.KJPT.Client.Server.MibetoUpdateService.UpdateFile updateFile, long startLen) {
            return base.Channel.GetFileStream(updateFile, startLen);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoUpdateService.US_CSGLEntity QueryAccessConnString() {
            return base.Channel.QueryAccessConnString();
        }
        
        public System.DateTime GetServerDataTime() {
            return base.Channel.GetServerDataTime();
        }
    }
}
