namespace Mibeto.KJPT.Client.Server.CWBBService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CWBBService.ICWBBService")]
    public interface ICWBBService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/GYSaveFinancialStatementReport", ReplyAction="http://tempuri.org/ICWBBService/GYSaveFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/GYSaveFinancialStatementReportErrorEntityFault" +
            "", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        string GYSaveFinancialStatementReport(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.CommonSaveFinancialStatementEntity listReport, bool IsFirstSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/GYDeleteFinancialStatementReport", ReplyAction="http://tempuri.org/ICWBBService/GYDeleteFinancialStatementReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/GYDeleteFinancialStatementReportErrorEntityF" +
            "ault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        bool GYDeleteFinancialStatementReport(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, string czwdbh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_1L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_1LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_1LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_1LEntity[] ScreenSB_CWBB_GY_1L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_1LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_2L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_2LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_2LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity[] ScreenSB_CWBB_GY_2L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_3L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_3LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_3LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity[] ScreenSB_CWBB_GY_3L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_4L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_4LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_4LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_4LEntity[] ScreenSB_CWBB_GY_4L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_4LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_5L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_5LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_5LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_5LEntity[] ScreenSB_CWBB_GY_5L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_5LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_6L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_6LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_6LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity[] ScreenSB_CWBB_GY_6L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_7L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_7LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_7LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_7LEntity[] ScreenSB_CWBB_GY_7L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_7LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_8L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_8LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_8LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity[] ScreenSB_CWBB_GY_8L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_9L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_9LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_9LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_9LEntity[] ScreenSB_CWBB_GY_9L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_9LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_10L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_10LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_10LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_10LEntity[] ScreenSB_CWBB_GY_10L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_10LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_11L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_11LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_11LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_11LEntity[] ScreenSB_CWBB_GY_11L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_11LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_12L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_12LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_12LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity[] ScreenSB_CWBB_GY_12L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_12LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_13L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_13LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_13LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_13LEntity[] ScreenSB_CWBB_GY_13L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_13LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_14L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_14LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_14LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_14LEntity[] ScreenSB_CWBB_GY_14L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_14LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_15L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_15LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_15LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_15LEntity[] ScreenSB_CWBB_GY_15L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_15LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_16L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_16LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_16LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity[] ScreenSB_CWBB_GY_16L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_16LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_17L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_17LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_17LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity[] ScreenSB_CWBB_GY_17L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_18L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_18LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_18LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_18LEntity[] ScreenSB_CWBB_GY_18L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_18LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_19L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_19LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_19LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_19LEntity[] ScreenSB_CWBB_GY_19L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_19LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_20L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_20LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_20LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_20LEntity[] ScreenSB_CWBB_GY_20L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_20LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_BT", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_BTResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_BTErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity[] ScreenSB_CWBB_GY_BT(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/QuerySB_CWBB_GY_BTByGUID", ReplyAction="http://tempuri.org/ICWBBService/QuerySB_CWBB_GY_BTByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/QuerySB_CWBB_GY_BTByGUIDErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, string queryGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_21L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_21LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_21LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_21LEntity[] ScreenSB_CWBB_GY_21L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_21LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_22L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_22LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_22LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_22LEntity[] ScreenSB_CWBB_GY_22L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_22LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_23L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_23LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_23LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_23LEntity[] ScreenSB_CWBB_GY_23L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_23LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_24L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_24LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_24LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_24LEntity[] ScreenSB_CWBB_GY_24L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_24LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_25L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_25LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_25LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_25LEntity[] ScreenSB_CWBB_GY_25L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_25LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_26L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_26LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_26LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_26LEntity[] ScreenSB_CWBB_GY_26L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_26LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_27L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_27LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_27LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_27LEntity[] ScreenSB_CWBB_GY_27L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_27LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_28L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_28LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_28LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_28LEntity[] ScreenSB_CWBB_GY_28L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_28LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_29L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_29LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_29LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_29LEntity[] ScreenSB_CWBB_GY_29L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_29LEntity entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_30L", ReplyAction="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_30LResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Mibeto.KJPT.Client.Server.CWBBService.ErrorEntity), Action="http://tempuri.org/ICWBBService/ScreenSB_CWBB_GY_30LErrorEntityFault", Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_30LEntity[] ScreenSB_CWBB_GY_30L(Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_30LEntity entity);
    }
}
