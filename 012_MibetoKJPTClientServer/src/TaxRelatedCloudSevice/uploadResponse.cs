namespace Mibeto.KJPT.Client.Server.TaxRelatedCloudSevice {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="uploadResponse", WrapperNamespace="http://ws.api.vendor.example/", IsWrapped=true)]
    public partial class uploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        
        public uploadResponse() {
        }
        
        public uploadResponse(string @return) {
            this.@return = @return;
        }
    }
}
