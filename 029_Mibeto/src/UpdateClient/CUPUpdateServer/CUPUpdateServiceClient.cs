namespace Mibeto.UpdateClient.CUPUpdateServer {
    using OnlineInstallOrange2.UpdateService;
    
    /// <summary>
    /// Client of ICUPUpdateService; its endpoint (contract "CUPUpdateServer.ICUPUpdateService") is
    /// read from the program's config. Holds only the operations Common calls.
    /// </summary>
    public class CUPUpdateServiceClient : System.ServiceModel.ClientBase<ICUPUpdateService> {
        public CUPUpdateServiceClient() {
        }
        public US_CSGLEntity[] ScreenUS_CSLGLEntity(US_CSGLEntity model) {
            return base.Channel.ScreenUS_CSLGLEntity(model);
        }
        public long GetServerSoftWareVersion(string XMkey) {
            return base.Channel.GetServerSoftWareVersion(XMkey);
        }
        public UpdateData GetUpdateData(System.Nullable<long> LocalSoftWareVersion, string XMkey, System.Collections.Generic.Dictionary<string, string> dicWLWJLB) {
            return base.Channel.GetUpdateData(LocalSoftWareVersion, XMkey, dicWLWJLB);
        }
    }
}
