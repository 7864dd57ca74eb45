namespace Mibeto.UpdateClient.CUPUpdateServer {
    using OnlineInstallOrange2.UpdateService;
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(ConfigurationName = "CUPUpdateServer.ICUPUpdateService")]
    public interface ICUPUpdateService {
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_JQFWQDZGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_JQFWQDZGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_JQFWQDZGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_JQFWQDZGLEntity QueryUS_JQFWQDZGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQFWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQFWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_JQFWQDZGLEntity[] ScreenUS_JQFWQDZGL(US_JQFWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQFWQDZGLByMC", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQFWQDZGLByMCResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQFWQDZGLByMCErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_JQFWQDZGLEntity[] ScreenUS_JQFWQDZGLByMC(US_JQFWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_JQFWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_JQFWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_JQFWQDZGL(US_JQFWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_JQFWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_JQFWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_JQFWQDZGL(US_JQFWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_JQFWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_JQFWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_JQFWQDZGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_FWQDZGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_FWQDZGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_FWQDZGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_FWQDZGLEntity QueryUS_FWQDZGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLAll", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLAllResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLAllErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_FWQDZGLEntity[] ScreenUS_FWQDZGLAll();
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_FWQDZGLEntity[] ScreenUS_FWQDZGL(US_FWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLByMC", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLByMCResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_FWQDZGLByMCErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_FWQDZGLEntity[] ScreenUS_FWQDZGLByMC(US_FWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_FWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_FWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_FWQDZGL(US_FWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_FWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_FWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_FWQDZGL(US_FWQDZGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_FWQDZGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_FWQDZGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_FWQDZGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_BBWJGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_BBWJGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_BBWJGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_BBWJGLEntity QueryUS_BBWJGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_BBWJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_BBWJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_BBWJGLEntity[] ScreenUS_BBWJGL(US_BBWJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_BBWJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_BBWJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_BBWJGL(US_BBWJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_BBWJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_BBWJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_BBWJGL(US_BBWJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_BBWJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_BBWJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_BBWJGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/GetUpdateSoftWareFiles", ReplyAction = "http://tempuri.org/ICUPUpdateService/GetUpdateSoftWareFilesResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/GetUpdateSoftWareFilesErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_BBWJGLEntity[] GetUpdateSoftWareFiles(System.Nullable<long> BBH, string XMkey);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_BBGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_BBGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_BBGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_BBGLEntity QueryUS_BBGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_BBGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_BBGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_BBGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_BBGLEntity[] ScreenUS_BBGL(US_BBGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_BBGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_BBGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_BBGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_BBGL(US_BBGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_BBGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_BBGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_BBGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_BBGL(US_BBGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_BBGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_BBGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_BBGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_BBGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/GetServerSoftWareVersion", ReplyAction = "http://tempuri.org/ICUPUpdateService/GetServerSoftWareVersionResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/GetServerSoftWareVersionErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        long GetServerSoftWareVersion(string XMkey);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_XMWHGXGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_XMWHGXGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_XMWHGXGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_XMWHGXGLEntity QueryUS_XMWHGXGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMWHGXGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMWHGXGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_XMWHGXGLEntity[] ScreenUS_XMWHGXGL(US_XMWHGXGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMWHGXGLByMC", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMWHGXGLByMCResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMWHGXGLByMCErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_XMWHGXGLEntity[] ScreenUS_XMWHGXGLByMC(US_XMWHGXGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_XMWHGXGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_XMWHGXGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_XMWHGXGL(US_XMWHGXGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_XMWHGXGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_XMWHGXGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_XMWHGXGL(US_XMWHGXGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_XMWHGXGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_XMWHGXGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_XMWHGXGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_XMGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_XMGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_XMGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_XMGLEntity QueryUS_XMGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenAllUS_XMGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenAllUS_XMGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenAllUS_XMGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_XMGLEntity[] ScreenAllUS_XMGL();
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_XMGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_XMGLEntity[] ScreenUS_XMGL(US_XMGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_XMGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_XMGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_XMGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_XMGL(US_XMGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_XMGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_XMGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_XMGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_XMGL(US_XMGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_XMGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_XMGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_XMGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_XMGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_WJGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_WJGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_WJGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_WJGLEntity QueryUS_WJGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLAll", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLAllResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLAllErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_WJGLEntity[] ScreenUS_WJGLAll();
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_WJGLEntity[] ScreenUS_WJGL(US_WJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLB", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLBResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLBErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_WJGLEntity[] ScreenUS_WJGLB(US_WJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLByMC", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLByMCResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_WJGLByMCErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_WJGLEntity[] ScreenUS_WJGLByMC(US_WJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_WJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_WJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_WJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_WJGL(US_WJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_WJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_WJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_WJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_WJGL(US_WJGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_WJGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_WJGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_WJGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_WJGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_JQGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_JQGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_JQGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_JQGLEntity QueryUS_JQGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQGLAll", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQGLAllResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQGLAllErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_JQGLEntity[] ScreenUS_JQGLAll();
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_JQGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_JQGLEntity[] ScreenUS_JQGL(US_JQGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_JQGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_JQGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_JQGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_JQGL(US_JQGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_JQGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_JQGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_JQGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_JQGL(US_JQGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_JQGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_JQGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_JQGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_JQGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/QueryUS_GNJDGLByGUID", ReplyAction = "http://tempuri.org/ICUPUpdateService/QueryUS_GNJDGLByGUIDResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/QueryUS_GNJDGLByGUIDErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_GNJDGLEntity QueryUS_GNJDGLByGUID(string strGuid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_CSLGLEntity", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_CSLGLEntityResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_CSLGLEntityErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_CSGLEntity[] ScreenUS_CSLGLEntity(US_CSGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_GNJDGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/ScreenUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/ScreenUS_GNJDGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        US_GNJDGLEntity[] ScreenUS_GNJDGL(US_GNJDGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/InsertUS_GNJDGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/InsertUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/InsertUS_GNJDGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_GNJDGL(US_GNJDGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_GNJDGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/UpdateUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/UpdateUS_GNJDGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_GNJDGL(US_GNJDGLEntity model);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_GNJDGL", ReplyAction = "http://tempuri.org/ICUPUpdateService/DeleteUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DeleteUS_GNJDGLErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_GNJDGL(string guid);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/GetServerDataTime", ReplyAction = "http://tempuri.org/ICUPUpdateService/GetServerDataTimeResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/GetServerDataTimeErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        System.DateTime GetServerDataTime();
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/GetUpdateData", ReplyAction = "http://tempuri.org/ICUPUpdateService/GetUpdateDataResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/GetUpdateDataErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        UpdateData GetUpdateData(System.Nullable<long> LocalSoftWareVersion, string XMkey, System.Collections.Generic.Dictionary<string, string> dicWLWJLB);
        [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ICUPUpdateService/DownloadedFileByte", ReplyAction = "http://tempuri.org/ICUPUpdateService/DownloadedFileByteResponse")]
        [System.ServiceModel.FaultContract(typeof(ErrorEntity), Action = "http://tempuri.org/ICUPUpdateService/DownloadedFileByteErrorEntityFault", Name = "ErrorEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        byte[] DownloadedFileByte(string fullPath, long downloadedBytes);
    }
}
