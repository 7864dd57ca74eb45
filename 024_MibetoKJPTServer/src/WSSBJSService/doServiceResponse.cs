/*
 * Holds the wrapped SOAP reply of doService, whose one unqualified body element, named return, is
 * read into @return.
 */
namespace Mibeto.KJPT.Server.WSSBJSService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="doServiceResponse", WrapperNamespace="http://ws.api.mibeto.com/", IsWrapped=true)]
    public partial class doServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
    }
}
