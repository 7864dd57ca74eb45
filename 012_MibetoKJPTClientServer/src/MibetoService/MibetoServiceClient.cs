namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MibetoServiceClient : System.ServiceModel.ClientBase<Mibeto.KJPT.Client.Server.MibetoService.IMibetoService>, Mibeto.KJPT.Client.Server.MibetoService.IMibetoService {
        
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
        
        public int InsertUS_BATCHHISTORYRECORD(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.US_BatchHistoryRecordEntity entity) {
            return base.Channel.InsertUS_BATCHHISTORYRECORD(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.US_BatchHistoryRecordEntity[] ScreenUS_BatchHistoryRecordEntity(Mibeto.KJPT.Client.Server.MibetoService.US_BatchHistoryRecordEntity entity) {
            return base.Channel.ScreenUS_BatchHistoryRecordEntity(entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.US_BatchHistoryRecordEntity[] QueryUS_BatchHistoryRecordByQYSH(string[] qyshList, int type, string CZSJQ, string CZSJZ, string LSH, string zsxmdm, string OrangeUserID) {
            return base.Channel.QueryUS_BatchHistoryRecordByQYSH(qyshList, type, CZSJQ, CZSJZ, LSH, zsxmdm, OrangeUserID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JYXXBEntity[] ScreenSB_JYXXBByGNZJ(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string GNZJ) {
            return base.Channel.ScreenSB_JYXXBByGNZJ(userEntity, GNZJ);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JYXXBEntity QuerySB_JYXXBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_JYXXBByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JYXXBEntity[] QuerySB_JYXXBAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_JYXXBAll(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JYXXBEntity[] ScreenSB_JYXXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_JYXXBEntity entity) {
            return base.Channel.ScreenSB_JYXXB(userEntity, entity);
        }
        
        public int InsertSB_JYXXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_JYXXBEntity entity) {
            return base.Channel.InsertSB_JYXXB(userEntity, entity);
        }
        
        public int UpdateSB_JYXXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_JYXXBEntity entity) {
            return base.Channel.UpdateSB_JYXXB(userEntity, entity);
        }
        
        public int DeleteSB_JYXXB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_JYXXB(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JYGZBEntity QuerySB_JYGZBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_JYGZBByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JYGZBEntity[] ScreenSB_JYGZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_JYGZBEntity entity) {
            return base.Channel.ScreenSB_JYGZB(userEntity, entity);
        }
        
        public int InsertSB_JYGZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_JYGZBEntity entity) {
            return base.Channel.InsertSB_JYGZB(userEntity, entity);
        }
        
        public int UpdateSB_JYGZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_JYGZBEntity entity) {
            return base.Channel.UpdateSB_JYGZB(userEntity, entity);
        }
        
        public int DeleteSB_JYGZB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_JYGZB(userEntity, deleteGUID);
        }
        
        public int InsertSB_YHSYJL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YHSYJLEntity entity) {
            return base.Channel.InsertSB_YHSYJL(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity QuerySB_GY_JYByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_GY_JYByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity[] QuerySB_GY_JYAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_GY_JYAll(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity[] ScreenSB_GY_JY(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity entity) {
            return base.Channel.ScreenSB_GY_JY(userEntity, entity);
        }
        
        public int InsertSB_GY_JY(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity entity) {
            return base.Channel.InsertSB_GY_JY(userEntity, entity);
        }
        
        public int UpdateSB_GY_JY(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_GY_JYEntity entity) {
            return base.Channel.UpdateSB_GY_JY(userEntity, entity);
        }
        
        public int DeleteSB_GY_JY(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_GY_JY(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.US_QYDLJLB_HZEntity[] ScreenUS_QYDLJLB_HZ(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.US_QYDLJLB_HZEntity entity) {
            return base.Channel.ScreenUS_QYDLJLB_HZ(userEntity, entity);
        }
        
        public int InsertUS_QYDLJLB_HZ(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.US_QYDLJLB_HZEntity entity) {
            return base.Channel.InsertUS_QYDLJLB_HZ(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB1Entity[] QuerySB_YBNSR_ZZS_NCPFB1All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB1All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB1Entity[] ScreenSB_YBNSR_ZZS_NCPFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB1Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_NCPFB1(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_NCPFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB1Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_NCPFB1(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_NCPFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB1Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_NCPFB1(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_NCPFB1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_NCPFB1(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB2Entity QuerySB_YBNSR_ZZS_NCPFB2ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB2ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB2Entity[] QuerySB_YBNSR_ZZS_NCPFB2All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB2All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB2Entity[] ScreenSB_YBNSR_ZZS_NCPFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB2Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_NCPFB2(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_NCPFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB2Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_NCPFB2(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_NCPFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB2Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_NCPFB2(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_NCPFB2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_NCPFB2(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB3Entity QuerySB_YBNSR_ZZS_NCPFB3ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB3ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB3Entity[] QuerySB_YBNSR_ZZS_NCPFB3All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB3All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB3Entity[] ScreenSB_YBNSR_ZZS_NCPFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB3Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_NCPFB3(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_NCPFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB3Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_NCPFB3(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_NCPFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB3Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_NCPFB3(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_NCPFB3(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_NCPFB3(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB4Entity QuerySB_YBNSR_ZZS_NCPFB4ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB4ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB4Entity[] QuerySB_YBNSR_ZZS_NCPFB4All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB4All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB4Entity[] ScreenSB_YBNSR_ZZS_NCPFB4(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB4Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_NCPFB4(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_NCPFB4(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB4Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_NCPFB4(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_NCPFB4(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB4Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_NCPFB4(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_NCPFB4(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_NCPFB4(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB5Entity QuerySB_YBNSR_ZZS_NCPFB5ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB5ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB5Entity[] QuerySB_YBNSR_ZZS_NCPFB5All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_YBNSR_ZZS_NCPFB5All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB5Entity[] ScreenSB_YBNSR_ZZS_NCPFB5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB5Entity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_NCPFB5(userEntity, entity);
        }
        
        public int InsertSB_YBNSR_ZZS_NCPFB5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB5Entity entity) {
            return base.Channel.InsertSB_YBNSR_ZZS_NCPFB5(userEntity, entity);
        }
        
        public int UpdateSB_YBNSR_ZZS_NCPFB5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_NCPFB5Entity entity) {
            return base.Channel.UpdateSB_YBNSR_ZZS_NCPFB5(userEntity, entity);
        }
        
        public int DeleteSB_YBNSR_ZZS_NCPFB5(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_YBNSR_ZZS_NCPFB5(userEntity, deleteGUID);
        }
        
        public System.DateTime GetServerDataTime() {
            return base.Channel.GetServerDataTime();
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.CWBBSCEntity QueryCWBBSCByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryCWBBSCByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.ZH_SXJBXXEntity[] ScreenZH_SXJBXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.ZH_SXJBXXEntity entity) {
            return base.Channel.ScreenZH_SXJBXX(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.CWBBSCEntity[] ScreenCWBBSC(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.CWBBSCEntity entity) {
            return base.Channel.ScreenCWBBSC(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity[] ScreenSB_BBMB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity entity) {
            return base.Channel.ScreenSB_BBMB(userEntity, entity);
        }
        
        public int InsertSB_BBMB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity entity) {
            return base.Channel.InsertSB_BBMB(userEntity, entity);
        }
        
        public int UpdateSB_BBMB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity entity) {
            return base.Channel.UpdateSB_BBMB(userEntity, entity);
        }
        
        public int DeleteSB_BBMB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_BBMB(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULAEntity[] ScreenSB_FORMULA(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULAEntity entity) {
            return base.Channel.ScreenSB_FORMULA(userEntity, entity);
        }
        
        public int InsertSB_FORMULA(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULAEntity entity) {
            return base.Channel.InsertSB_FORMULA(userEntity, entity);
        }
        
        public int UpdateSB_FORMULA(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULAEntity entity) {
            return base.Channel.UpdateSB_FORMULA(userEntity, entity);
        }
        
        public int DeleteSB_FORMULA(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_FORMULA(userEntity, deleteGUID);
        }
        
        public int InsertSB_FORMULAAndFORMULACell(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULAEntity SbFormual, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULACELLEntity[] ListSB_formual) {
            return base.Channel.InsertSB_FORMULAAndFORMULACell(userEntity, SbFormual, ListSB_formual);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.FormualAndCellEntity ScreenSB_FORMULAAndCell(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string SBFormualZJ) {
            return base.Channel.ScreenSB_FORMULAAndCell(userEntity, SBFormualZJ);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULACELLEntity QuerySB_FORMULACELLByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_FORMULACELLByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULACELLEntity[] QuerySB_FORMULACELLAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_FORMULACELLAll(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULACELLEntity[] ScreenSB_FORMULACELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULACELLEntity entity) {
            return base.Channel.ScreenSB_FORMULACELL(userEntity, entity);
        }
        
        public int InsertSB_FORMULACELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULACELLEntity entity) {
            return base.Channel.InsertSB_FORMULACELL(userEntity, entity);
        }
        
        public int UpdateSB_FORMULACELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_FORMULACELLEntity entity) {
            return base.Channel.UpdateSB_FORMULACELL(userEntity, entity);
        }
        
        public int DeleteSB_FORMULACELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_FORMULACELL(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_HEADANDFOOT_STYLEEntity[] ScreenSB_HEADANDFOOT_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_HEADANDFOOT_STYLEEntity entity) {
            return base.Channel.ScreenSB_HEADANDFOOT_STYLE(userEntity, entity);
        }
        
        public int InsertSB_HEADANDFOOT_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_HEADANDFOOT_STYLEEntity entity) {
            return base.Channel.InsertSB_HEADANDFOOT_STYLE(userEntity, entity);
        }
        
        public int UpdateSB_HEADANDFOOT_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_HEADANDFOOT_STYLEEntity entity) {
            return base.Channel.UpdateSB_HEADANDFOOT_STYLE(userEntity, entity);
        }
        
        public int DeleteSB_HEADANDFOOT_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_HEADANDFOOT_STYLE(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity[] ScreenSB_MBB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entity) {
            return base.Channel.ScreenSB_MBB(userEntity, entity);
        }
        
        public int InsertSB_MBB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entity) {
            return base.Channel.InsertSB_MBB(userEntity, entity);
        }
        
        public int UpdateSB_MBB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity entity) {
            return base.Channel.UpdateSB_MBB(userEntity, entity);
        }
        
        public int DeleteSB_MBB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_MBB(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_MERGECELLSEntity[] ScreenSB_MERGECELLS(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_MERGECELLSEntity entity) {
            return base.Channel.ScreenSB_MERGECELLS(userEntity, entity);
        }
        
        public int InsertSB_MERGECELLS(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_MERGECELLSEntity entity) {
            return base.Channel.InsertSB_MERGECELLS(userEntity, entity);
        }
        
        public int UpdateSB_MERGECELLS(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_MERGECELLSEntity entity) {
            return base.Channel.UpdateSB_MERGECELLS(userEntity, entity);
        }
        
        public int DeleteSB_MERGECELLS(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_MERGECELLS(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_READNOLYCELLEntity[] ScreenSB_READNOLYCELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_READNOLYCELLEntity entity) {
            return base.Channel.ScreenSB_READNOLYCELL(userEntity, entity);
        }
        
        public int InsertSB_READNOLYCELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_READNOLYCELLEntity entity) {
            return base.Channel.InsertSB_READNOLYCELL(userEntity, entity);
        }
        
        public int UpdateSB_READNOLYCELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_READNOLYCELLEntity entity) {
            return base.Channel.UpdateSB_READNOLYCELL(userEntity, entity);
        }
        
        public int DeleteSB_READNOLYCELL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_READNOLYCELL(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_TABLEITEMEntity[] ScreenSB_TABLEITEM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_TABLEITEMEntity entity) {
            return base.Channel.ScreenSB_TABLEITEM(userEntity, entity);
        }
        
        public int InsertSB_TABLEITEM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_TABLEITEMEntity entity) {
            return base.Channel.InsertSB_TABLEITEM(userEntity, entity);
        }
        
        public int UpdateSB_TABLEITEM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_TABLEITEMEntity entity) {
            return base.Channel.UpdateSB_TABLEITEM(userEntity, entity);
        }
        
        public int DeleteSB_TABLEITEM(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_TABLEITEM(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_TBODY_STYLEEntity[] ScreenSB_TBODY_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_TBODY_STYLEEntity entity) {
            return base.Channel.ScreenSB_TBODY_STYLE(userEntity, entity);
        }
        
        public int InsertSB_TBODY_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_TBODY_STYLEEntity entity) {
            return base.Channel.InsertSB_TBODY_STYLE(userEntity, entity);
        }
        
        public int UpdateSB_TBODY_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_TBODY_STYLEEntity entity) {
            return base.Channel.UpdateSB_TBODY_STYLE(userEntity, entity);
        }
        
        public int DeleteSB_TBODY_STYLE(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_TBODY_STYLE(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBGNGLEntity[] ScreenSB_SBGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBGNGLEntity entity) {
            return base.Channel.ScreenSB_SBGNGL(userEntity, entity);
        }
        
        public int InsertSB_SBGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBGNGLEntity entity) {
            return base.Channel.InsertSB_SBGNGL(userEntity, entity);
        }
        
        public int UpdateSB_SBGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBGNGLEntity entity) {
            return base.Channel.UpdateSB_SBGNGL(userEntity, entity);
        }
        
        public int DeleteSB_SBGNGL(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SBGNGL(userEntity, deleteGUID);
        }
        
        public void TableControlDeleteTable(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH) {
            base.Channel.TableControlDeleteTable(userEntity, strPZZLDM, MODENAME, BBH);
        }
        
        public void TableControlAddTable(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.TableControlEntity ListTable) {
            base.Channel.TableControlAddTable(userEntity, ListTable);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.TableControlEntity TableControlScreenTable(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH) {
            return base.Channel.TableControlScreenTable(userEntity, strPZZLDM, MODENAME, BBH);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.TableControlEntity[] ScreenTableSubmitable(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBGNGLEntity sbgngl) {
            return base.Channel.ScreenTableSubmitable(userEntity, sbgngl);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.TableControlEntity[] ScreenMode(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SBGNGLEntity sbgngl) {
            return base.Channel.ScreenMode(userEntity, sbgngl);
        }
        
        public string ProdouceOnlineKey(string UserName, string PassWord) {
            return base.Channel.ProdouceOnlineKey(UserName, PassWord);
        }
        
        public int InsertUSER_CALOGIN(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.USER_CALOGINEntity entity) {
            return base.Channel.InsertUSER_CALOGIN(userEntity, entity);
        }
        
        public bool InsertListUS_BatchHistoryRecord(Mibeto.KJPT.Client.Server.MibetoService.US_BatchHistoryRecordEntity[] list) {
            return base.Channel.InsertListUS_BatchHistoryRecord(list);
        }
        
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(userEntity, deleteGUID);
        }
        
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity[] QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX2All(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity[] ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity) {
            return base.Channel.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity) {
            return base.Channel.InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity) {
            return base.Channel.UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(userEntity, entity);
        }
        
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(userEntity, deleteGUID);
        }
        
        public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(userEntity, deleteGUID);
        }
        
        public string SaveSMALLVATTESTReport(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SaveSMALLVATReportTestEntity listReport, bool isFirstSave) {
            return base.Channel.SaveSMALLVATTESTReport(userEntity, listReport, isFirstSave);
        }
        
        public bool DeleteSMALLVATTESTReport(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string SBZBZJ) {
            return base.Channel.DeleteSMALLVATTESTReport(userEntity, SBZBZJ);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZNS_ZJGXXEntity[] ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity) {
            return base.Channel.ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(userEntity, entity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity QuerySB_SMALL_ZNSBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SMALL_ZNSBByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity[] QuerySB_SMALL_ZNSBAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SMALL_ZNSBAll(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity[] ScreenSB_SMALL_ZNSB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity entity) {
            return base.Channel.ScreenSB_SMALL_ZNSB(userEntity, entity);
        }
        
        public int InsertSB_SMALL_ZNSB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity entity) {
            return base.Channel.InsertSB_SMALL_ZNSB(userEntity, entity);
        }
        
        public int UpdateSB_SMALL_ZNSB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity entity) {
            return base.Channel.UpdateSB_SMALL_ZNSB(userEntity, entity);
        }
        
        public int DeleteSB_SMALL_ZNSB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteSB_SMALL_ZNSB(userEntity, deleteGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity) {
            return base.Channel.QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll(userEntity);
        }
        
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity[] ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity) {
            return base.Channel.ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(userEntity, entity);
        }
        
        public int InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userEntity, Mibeto.KJPT.Client.Server.MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity) {
            return base.Channel.InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(userEntity, entity);
        }
    }
}
