/*
 * Defines the wrapped SOAP request for the doGt3WebService operation, in which WCF serializes sid,
 * wsdata and extra as unqualified child elements of the wrapper, in that order.
 */
namespace Mibeto.KJPT.Server.WSSBJSService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="doGt3WebService", WrapperNamespace="http://ws.api.mibeto.com/", IsWrapped=true)]
    public partial class doGt3WebService {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string wsdata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string extra;
    }
}
