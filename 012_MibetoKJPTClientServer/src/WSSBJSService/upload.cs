namespace Mibeto.KJPT.Client.Server.WSSBJSService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="upload", WrapperNamespace="http://ws.api.vendor.example/", IsWrapped=true)]
    public partial class upload {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public byte[] file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string wsdata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string extra;
        
        public upload() {
        }
        
        public upload(string sid, byte[] file, string wsdata, string extra) {
            this.sid = sid;
            this.file = file;
            this.wsdata = wsdata;
            this.extra = extra;
        }
    }
}
