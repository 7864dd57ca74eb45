namespace Mibeto.KJPT.Server.WSSBJSService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.api.mibeto.com/", ConfigurationName="WSSBJSService.MibetoService")]
    public interface MibetoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        Mibeto.KJPT.Server.WSSBJSService.doServiceResponse doService(Mibeto.KJPT.Server.WSSBJSService.doService request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        Mibeto.KJPT.Server.WSSBJSService.doGt3WebServiceResponse doGt3WebService(Mibeto.KJPT.Server.WSSBJSService.doGt3WebService request);
    }
}
