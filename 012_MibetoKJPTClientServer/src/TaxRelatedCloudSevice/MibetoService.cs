#pragma warning disable 1591

namespace Mibeto.KJPT.Client.Server.TaxRelatedCloudSevice {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.api.vendor.example/", ConfigurationName="TaxRelatedCloudSevice.MibetoService")]
    public interface MibetoService {
        
        // CODEGEN: Generating message contract since the wrapper name (doService) of message doService does not match the default value (doService1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        Mibeto.KJPT.Client.Server.TaxRelatedCloudSevice.doServiceResponse doService(Mibeto.KJPT.Client.Server.TaxRelatedCloudSevice.doService request);
        
        // CODEGEN: Generating message contract since the wrapper name (upload) of message upload does not match the default value (uploadRequest)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        Mibeto.KJPT.Client.Server.TaxRelatedCloudSevice.uploadResponse upload(Mibeto.KJPT.Client.Server.TaxRelatedCloudSevice.upload request);
    }
}

#pragma warning restore 1591
