namespace OnlineInstallOrange2.UpdateService {
    using System;
    
    
    /// <summary>
    /// Client of IUpdateService; its endpoint (contract "UpdateService.IUpdateService") is read from
    /// the program's config. Holds only the operations this product calls.
    /// </summary>
    public class UpdateServiceClient : System.ServiceModel.ClientBase<OnlineInstallOrange2.UpdateService.IUpdateService> {
        
        public UpdateServiceClient() {
        }
        
        public OnlineInstallOrange2.UpdateService.UpdateData GetUpdateData(System.Nullable<long> LocalSoftWareVersion, string XMkey, System.Collections.Generic.Dictionary<string, string> dicWLWJLB) {
            return base.Channel.GetUpdateData(LocalSoftWareVersion, XMkey, dicWLWJLB);
        }
    }
}
