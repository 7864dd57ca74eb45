namespace Mibeto.KJPT.Client.Server.MibetoServerImpIService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<MibetoService>, MibetoService {
        
        public MibetoServiceClient() {
        }
        
        public MibetoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MibetoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MibetoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MibetoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doServiceResponse MibetoService.doService(doService request) {
            return base.Channel.doService(request);
        }
        
        public string doService(string sid, string wsdata, string extra) {
            doService inValue = new doService();
            inValue.sid = sid;
            inValue.wsdata = wsdata;
            inValue.extra = extra;
            doServiceResponse retVal = ((MibetoService)(this)).doService(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadResponse MibetoService.upload(upload request) {
            return base.Channel.upload(request);
        }
        
        public string upload(string sid, byte[] file, string wsdata, string extra) {
            upload inValue = new upload();
            inValue.sid = sid;
            inValue.file = file;
            inValue.wsdata = wsdata;
            inValue.extra = extra;
            uploadResponse retVal = ((MibetoService)(this)).upload(inValue);
            return retVal.@return;
        }
    }
}
