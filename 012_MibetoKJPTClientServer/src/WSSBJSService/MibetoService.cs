#pragma warning disable 1591

namespace Mibeto.KJPT.Client.Server.WSSBJSService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.api.vendor.example/", ConfigurationName="WSSBJSService.MibetoService")]
    public interface MibetoService {
        
        // CODEGEN: Generating message contract since the wrapper name (upload) of message upload does not match the default value (uploadRequest)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        Mibeto.KJPT.Client.Server.WSSBJSService.uploadResponse upload(Mibeto.KJPT.Client.Server.WSSBJSService.upload request);
        
        // CODEGEN: Generating message contract since the wrapper name (doService) of message doService does not match the default value (doServiceRequest)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        Mibeto.KJPT.Client.Server.WSSBJSService.doServiceResponse doService(Mibeto.KJPT.Client.Server.WSSBJSService.doService request);
        
        // CODEGEN: Generating message contract since the wrapper name (doGt3WebService) of message doGt3WebService does not match the default value (doGt3WebService1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        Mibeto.KJPT.Client.Server.WSSBJSService.doGt3WebServiceResponse doGt3WebService(Mibeto.KJPT.Client.Server.WSSBJSService.doGt3WebService request);
    }
}

#pragma warning restore 1591
