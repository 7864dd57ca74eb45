/*
 * Holds the wrapped SOAP reply of doGt3WebService, whose one unqualified body element, named
 * return, is read into @return.
 */
namespace Mibeto.KJPT.Server.WSSBJSService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="doGt3WebServiceResponse", WrapperNamespace="http://ws.api.mibeto.com/", IsWrapped=true)]
    public partial class doGt3WebServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
    }
}
