namespace OnlineInstallOrange2.UpdateService {
    using System;

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UpdateService.IUpdateService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IUpdateService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_WJGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_WJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_WJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_WJGL(OnlineInstallOrange2.UpdateService.US_WJGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_WJGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_WJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_WJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_WJGL(OnlineInstallOrange2.UpdateService.US_WJGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_WJGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_WJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_WJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_WJGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_JQGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_JQGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_JQGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_JQGLEntity QueryUS_JQGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_JQGLAll", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_JQGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_JQGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_JQGLEntity[] ScreenUS_JQGLAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_JQGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_JQGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_JQGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_JQGLEntity[] ScreenUS_JQGL(OnlineInstallOrange2.UpdateService.US_JQGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_JQGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_JQGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_JQGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_JQGL(OnlineInstallOrange2.UpdateService.US_JQGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_JQGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_JQGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_JQGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_JQGL(OnlineInstallOrange2.UpdateService.US_JQGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_JQGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_JQGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_JQGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_JQGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_GNJDGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_GNJDGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_GNJDGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_GNJDGLEntity QueryUS_GNJDGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_CSLGLEntity", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_CSLGLEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_CSLGLEntityErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_CSGLEntity[] ScreenUS_CSLGLEntity(OnlineInstallOrange2.UpdateService.US_CSGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_GNJDGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_GNJDGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_GNJDGLEntity[] ScreenUS_GNJDGL(OnlineInstallOrange2.UpdateService.US_GNJDGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_GNJDGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_GNJDGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_GNJDGL(OnlineInstallOrange2.UpdateService.US_GNJDGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_GNJDGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_GNJDGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_GNJDGL(OnlineInstallOrange2.UpdateService.US_GNJDGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_GNJDGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_GNJDGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_GNJDGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_GNJDGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetServerDataTime", ReplyAction="http://tempuri.org/IUpdateService/GetServerDataTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/GetServerDataTimeErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        System.DateTime GetServerDataTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetUpdateData", ReplyAction="http://tempuri.org/IUpdateService/GetUpdateDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/GetUpdateDataErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.UpdateData GetUpdateData(System.Nullable<long> LocalSoftWareVersion, string XMkey, System.Collections.Generic.Dictionary<string, string> dicWLWJLB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DownloadedFileByte", ReplyAction="http://tempuri.org/IUpdateService/DownloadedFileByteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DownloadedFileByteErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        byte[] DownloadedFileByte(string fullPath, long downloadedBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_JQFWQDZGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_JQFWQDZGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_JQFWQDZGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_JQFWQDZGLEntity QueryUS_JQFWQDZGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_JQFWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_JQFWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_JQFWQDZGLEntity[] ScreenUS_JQFWQDZGL(OnlineInstallOrange2.UpdateService.US_JQFWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_JQFWQDZGLByMC", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_JQFWQDZGLByMCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_JQFWQDZGLByMCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_JQFWQDZGLEntity[] ScreenUS_JQFWQDZGLByMC(OnlineInstallOrange2.UpdateService.US_JQFWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_JQFWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_JQFWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_JQFWQDZGL(OnlineInstallOrange2.UpdateService.US_JQFWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_JQFWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_JQFWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_JQFWQDZGL(OnlineInstallOrange2.UpdateService.US_JQFWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_JQFWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_JQFWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_JQFWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_JQFWQDZGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_FWQDZGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_FWQDZGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_FWQDZGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity QueryUS_FWQDZGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLAll", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity[] ScreenUS_FWQDZGLAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity[] ScreenUS_FWQDZGL(OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLByMC", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLByMCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_FWQDZGLByMCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity[] ScreenUS_FWQDZGLByMC(OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_FWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_FWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_FWQDZGL(OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_FWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_FWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_FWQDZGL(OnlineInstallOrange2.UpdateService.US_FWQDZGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_FWQDZGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_FWQDZGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_FWQDZGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_FWQDZGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_BBWJGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_BBWJGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_BBWJGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_BBWJGLEntity QueryUS_BBWJGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_BBWJGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_BBWJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_BBWJGLEntity[] ScreenUS_BBWJGL(OnlineInstallOrange2.UpdateService.US_BBWJGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_BBWJGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_BBWJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_BBWJGL(OnlineInstallOrange2.UpdateService.US_BBWJGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_BBWJGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_BBWJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_BBWJGL(OnlineInstallOrange2.UpdateService.US_BBWJGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_BBWJGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_BBWJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_BBWJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_BBWJGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetUpdateSoftWareFiles", ReplyAction="http://tempuri.org/IUpdateService/GetUpdateSoftWareFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/GetUpdateSoftWareFilesErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_BBWJGLEntity[] GetUpdateSoftWareFiles(System.Nullable<long> BBH, string XMkey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_BBGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_BBGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_BBGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_BBGLEntity QueryUS_BBGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_BBGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_BBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_BBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_BBGLEntity[] ScreenUS_BBGL(OnlineInstallOrange2.UpdateService.US_BBGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_BBGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_BBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_BBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_BBGL(OnlineInstallOrange2.UpdateService.US_BBGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_BBGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_BBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_BBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_BBGL(OnlineInstallOrange2.UpdateService.US_BBGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_BBGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_BBGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_BBGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_BBGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetServerSoftWareVersion", ReplyAction="http://tempuri.org/IUpdateService/GetServerSoftWareVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/GetServerSoftWareVersionErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        long GetServerSoftWareVersion(string XMkey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_XMWHGXGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_XMWHGXGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_XMWHGXGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_XMWHGXGLEntity QueryUS_XMWHGXGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_XMWHGXGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_XMWHGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_XMWHGXGLEntity[] ScreenUS_XMWHGXGL(OnlineInstallOrange2.UpdateService.US_XMWHGXGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_XMWHGXGLByMC", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_XMWHGXGLByMCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_XMWHGXGLByMCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_XMWHGXGLEntity[] ScreenUS_XMWHGXGLByMC(OnlineInstallOrange2.UpdateService.US_XMWHGXGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_XMWHGXGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_XMWHGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_XMWHGXGL(OnlineInstallOrange2.UpdateService.US_XMWHGXGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_XMWHGXGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_XMWHGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_XMWHGXGL(OnlineInstallOrange2.UpdateService.US_XMWHGXGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_XMWHGXGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_XMWHGXGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_XMWHGXGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_XMWHGXGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_XMGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_XMGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_XMGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_XMGLEntity QueryUS_XMGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenAllUS_XMGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenAllUS_XMGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenAllUS_XMGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_XMGLEntity[] ScreenAllUS_XMGL();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_XMGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_XMGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_XMGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_XMGLEntity[] ScreenUS_XMGL(OnlineInstallOrange2.UpdateService.US_XMGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/InsertUS_XMGL", ReplyAction="http://tempuri.org/IUpdateService/InsertUS_XMGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/InsertUS_XMGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int InsertUS_XMGL(OnlineInstallOrange2.UpdateService.US_XMGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/UpdateUS_XMGL", ReplyAction="http://tempuri.org/IUpdateService/UpdateUS_XMGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/UpdateUS_XMGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int UpdateUS_XMGL(OnlineInstallOrange2.UpdateService.US_XMGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/DeleteUS_XMGL", ReplyAction="http://tempuri.org/IUpdateService/DeleteUS_XMGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/DeleteUS_XMGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        int DeleteUS_XMGL(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/QueryUS_WJGLByGUID", ReplyAction="http://tempuri.org/IUpdateService/QueryUS_WJGLByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/QueryUS_WJGLByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_WJGLEntity QueryUS_WJGLByGUID(string strGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_WJGLAll", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_WJGLAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_WJGLAllErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_WJGLEntity[] ScreenUS_WJGLAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_WJGL", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_WJGLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_WJGLErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_WJGLEntity[] ScreenUS_WJGL(OnlineInstallOrange2.UpdateService.US_WJGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_WJGLB", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_WJGLBResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_WJGLBErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_WJGLEntity[] ScreenUS_WJGLB(OnlineInstallOrange2.UpdateService.US_WJGLEntity model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/ScreenUS_WJGLByMC", ReplyAction="http://tempuri.org/IUpdateService/ScreenUS_WJGLByMCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineInstallOrange2.UpdateService.ErrorEntity), Action="http://tempuri.org/IUpdateService/ScreenUS_WJGLByMCErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
        OnlineInstallOrange2.UpdateService.US_WJGLEntity[] ScreenUS_WJGLByMC(OnlineInstallOrange2.UpdateService.US_WJGLEntity model);
    }
}
