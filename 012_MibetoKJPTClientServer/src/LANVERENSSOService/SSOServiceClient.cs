namespace Mibeto.KJPT.Client.Server.LANVERENSSOService {
    
    
    /// <summary>
    /// Proxy of the single sign-on service; its endpoint is the client endpoint whose contract is
    /// "LANVERENSSOService.ISSOService" in the program's App.config.
    /// </summary>
    public partial class SSOServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.LANVERENSSOService.ISSOService>, Mibeto.KJPT.Client.Server.LANVERENSSOService.ISSOService {
        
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
