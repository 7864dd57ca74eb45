using System.ServiceModel;

namespace Mibeto.KJPT.Client.Server.LANVERENSSOService {
    [ServiceContract(ConfigurationName="LANVERENSSOService.ISSOService")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface ISSOService {

        [OperationContract(Action="http://tempuri.org/ISSOService/UserLoginRegister", ReplyAction="http://tempuri.org/ISSOService/UserLoginRegisterResponse")]
        string UserLoginRegister(string YHGLGUID);

        [OperationContract(Action="http://tempuri.org/ISSOService/UserCheck", ReplyAction="http://tempuri.org/ISSOService/UserCheckResponse")]
        bool UserCheck(string YHGLGUID, string Key);
    }
}
