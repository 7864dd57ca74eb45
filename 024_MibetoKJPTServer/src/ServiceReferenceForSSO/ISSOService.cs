namespace Mibeto.KJPT.Server.ServiceReferenceForSSO {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReferenceForSSO.ISSOService")]
    public interface ISSOService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSOService/UserLoginRegister", ReplyAction="http://tempuri.org/ISSOService/UserLoginRegisterResponse")]
        string UserLoginRegister(string YHGLGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSOService/UserCheck", ReplyAction="http://tempuri.org/ISSOService/UserCheckResponse")]
        bool UserCheck(string YHGLGUID, string Key);
    }
}
