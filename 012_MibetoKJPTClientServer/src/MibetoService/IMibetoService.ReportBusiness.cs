namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    public partial interface IMibetoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMibetoService/ScreenReportBusiness", ReplyAction="http://tempuri.org/IMibetoService/ScreenReportBusinessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorEntity), Action="http://tempuri.org/IMibetoService/ScreenReportBusinessErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string ScreenReportBusiness(UserManagementEntity userEntity, string MODENAME, System.Nullable<System.DateTime> GXSJ);
    }
    
    public partial class MibetoServiceClient {
        
        public string ScreenReportBusiness(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string MODENAME, System.Nullable<System.DateTime> GXSJ) {
            return base.Channel.ScreenReportBusiness(userEntity, MODENAME, GXSJ);
        }
    }
}
