namespace Mibeto.KJPT.Client.Server.MibetoServerImpIService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doService", WrapperNamespace="http://ws.api.mibeto.example/", IsWrapped=true)]
    public partial class doService {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string wsdata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string extra;
        
        public doService() {
        }
        
        public doService(string sid, string wsdata, string extra) {
            this.sid = sid;
            this.wsdata = wsdata;
            this.extra = extra;
        }
    }
}
