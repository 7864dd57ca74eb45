namespace Mibeto.KJPT.Server.ServiceReferenceForSSO {
    
    
    /// <summary>
    /// Proxy of the single sign-on service; its endpoint is the client endpoint
    /// "ServiceReferenceForSSO.ISSOService" in Web.config.
    /// </summary>
    public partial class SSOServiceClient : System.ServiceModel.ClientBase<ISSOService>, ISSOService {
        
        public SSOServiceClient() {
        }
        
        public string UserLoginRegister(string YHGLGUID) {
            return base.Channel.UserLoginRegister(YHGLGUID);
        }
        
        public bool UserCheck(string YHGLGUID, string Key) {
            return base.Channel.UserCheck(YHGLGUID, Key);
        }
    }
}
