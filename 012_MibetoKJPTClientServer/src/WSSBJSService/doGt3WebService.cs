namespace Mibeto.KJPT.Client.Server.WSSBJSService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doGt3WebService", WrapperNamespace="http://ws.api.vendor.example/", IsWrapped=true)]
    public partial class doGt3WebService {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string wsdata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string extra;
        
        public doGt3WebService() {
        }
        
        public doGt3WebService(string sid, string wsdata, string extra) {
            this.sid = sid;
            this.wsdata = wsdata;
            this.extra = extra;
        }
    }
}
