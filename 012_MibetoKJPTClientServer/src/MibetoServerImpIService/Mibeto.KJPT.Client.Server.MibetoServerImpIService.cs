namespace Mibeto.KJPT.Client.Server.MibetoServerImpIService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.api.mibeto.example/", ConfigurationName="MibetoServerImpIService.MibetoService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MibetoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        doServiceResponse doService(doService request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        uploadResponse upload(upload request);
    }
}
