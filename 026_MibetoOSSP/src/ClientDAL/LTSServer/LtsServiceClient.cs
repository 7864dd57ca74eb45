using System.Diagnostics;
namespace Mibeto.OSSP.ClientDAL.LTSServer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LtsServiceClient : System.ServiceModel.ClientBase<Mibeto.OSSP.ClientDAL.LTSServer.ILtsService>, Mibeto.OSSP.ClientDAL.LTSServer.ILtsService {
        
        public LtsServiceClient() {
        }
        
        public LtsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LtsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LtsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LtsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity QueryUS_LTSCYByGUID(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_LTSCYByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity[] ScreenUS_ALLLTSCYByLTSZJ(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string LTSZJ) {
            return base.Channel.ScreenUS_ALLLTSCYByLTSZJ(userEntity, LTSZJ);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity[] ScreenUS_LTSCYByYhzj(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string yhzj) {
            return base.Channel.ScreenUS_LTSCYByYhzj(userEntity, yhzj);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity[] ScreenUS_LTSCYByYhzjByLTSZJ(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string Yhzj, string LTSZJ) {
            return base.Channel.ScreenUS_LTSCYByYhzjByLTSZJ(userEntity, Yhzj, LTSZJ);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity[] CheckChatRoomIsTimeOut(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity entity) {
            return base.Channel.CheckChatRoomIsTimeOut(userEntity, entity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity[] ScreenUS_LTSCYByYhzjAndLtszj(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string LTSZj, string YHZJ) {
            return base.Channel.ScreenUS_LTSCYByYhzjAndLtszj(userEntity, LTSZj, YHZJ);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity[] QueryUS_LTSCYAll(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity) {
            return base.Channel.QueryUS_LTSCYAll(userEntity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity[] ScreenUS_LTSCY(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity entity) {
            return base.Channel.ScreenUS_LTSCY(userEntity, entity);
        }
        
        public int InsertUS_LTSCY(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity entity) {
            return base.Channel.InsertUS_LTSCY(userEntity, entity);
        }
        
        public int UpdateUS_LTSCY(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSCYEntity entity) {
            return base.Channel.UpdateUS_LTSCY(userEntity, entity);
        }
        
        public int DeleteUS_LTSCY(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_LTSCY(userEntity, deleteGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSGGGLEntity QueryUS_LTSGGGLByGUID(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_LTSGGGLByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSGGGLEntity[] QueryUS_LTSGGGLAll(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity) {
            return base.Channel.QueryUS_LTSGGGLAll(userEntity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSGGGLEntity[] ScreenUS_LTSGGGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSGGGLEntity entity) {
            return base.Channel.ScreenUS_LTSGGGL(userEntity, entity);
        }
        
        public int InsertUS_LTSGGGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSGGGLEntity entity) {
            return base.Channel.InsertUS_LTSGGGL(userEntity, entity);
        }
        
        public int UpdateUS_LTSGGGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSGGGLEntity entity) {
            return base.Channel.UpdateUS_LTSGGGL(userEntity, entity);
        }
        
        public int DeleteUS_LTSGGGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_LTSGGGL(userEntity, deleteGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSGLEntity QueryUS_LTSGLByGUID(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_LTSGLByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSGLEntity[] QueryUS_LTSGLAll(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity) {
            return base.Channel.QueryUS_LTSGLAll(userEntity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSGLEntity[] QueryAllChatroomIsOpen(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity) {
            return base.Channel.QueryAllChatroomIsOpen(userEntity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSGLEntity[] ScreenUS_LTSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSGLEntity entity) {
            return base.Channel.ScreenUS_LTSGL(userEntity, entity);
        }

        public int InsertUS_LTSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSGLEntity entity) {
            return base.Channel.InsertUS_LTSGL(userEntity, entity);
        }
        
        public int UpdateUS_LTSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSGLEntity entity) {
            return base.Channel.UpdateUS_LTSGL(userEntity, entity);
        }
        
        public int DeleteUS_LTSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_LTSGL(userEntity, deleteGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] QueryUS_LTSXX(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.QueryUS_LTSXX(userEntity, entity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity QueryUS_LTSXXGLByGUID(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_LTSXXGLByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] QueryUS_LTSXXGLAll(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity) {
            return base.Channel.QueryUS_LTSXXGLAll(userEntity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] ScreenUS_LTSXXGLByLTSZJ(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string StrLTSZJ, string XXNR) {
            return base.Channel.ScreenUS_LTSXXGLByLTSZJ(userEntity, StrLTSZJ, XXNR);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] ScreenChatRoomUserReciveMessage(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.ScreenChatRoomUserReciveMessage(userEntity, entity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] ScreenUS_LTSXXGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.ScreenUS_LTSXXGL(userEntity, entity);
        }
        
        public int InsertUS_LTSXXGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.InsertUS_LTSXXGL(userEntity, entity);
        }
        
        public int UpdateUS_LTSXXGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.UpdateUS_LTSXXGL(userEntity, entity);
        }
        
        public int UpdateUS_LTSXXGLUnionToLTSLSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.UpdateUS_LTSXXGLUnionToLTSLSGL(userEntity, entity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] ScreenUS_LTSXXGLUnionTOLtslsgl(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.ScreenUS_LTSXXGLUnionTOLtslsgl(userEntity, entity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] ScreenUS_LTSXXGLUnionTOLtslsglByPage(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, int pageIndex, int pageCount, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.ScreenUS_LTSXXGLUnionTOLtslsglByPage(userEntity, pageIndex, pageCount, entity);
        }
        
        public int ScreenUS_LTSXXGLUnionTOLtslsglByCount(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity entity) {
            return base.Channel.ScreenUS_LTSXXGLUnionTOLtslsglByCount(userEntity, entity);
        }
        
        public int DeleteUS_LTSXXGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_LTSXXGL(userEntity, deleteGUID);
        }
        
        public void DeleteUS_LTSXXGLByChatRoomMessageGuid(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity[] ListChatRoomMessageId) {
            base.Channel.DeleteUS_LTSXXGLByChatRoomMessageGuid(userEntity, ListChatRoomMessageId);
        }
        
        public int DeleteUS_LTSXXGLUnionToLTSLSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_LTSXXGLUnionToLTSLSGL(userEntity, deleteGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXGLEntity QueryUS_LTSXXGLByGUIDUnionToLTSLSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_LTSXXGLByGUIDUnionToLTSLSGL(userEntity, queryGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXLSGLEntity QueryUS_LTSXXLSGLByGUID(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string queryGUID) {
            return base.Channel.QueryUS_LTSXXLSGLByGUID(userEntity, queryGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXLSGLEntity[] QueryUS_LTSXXLSGLAll(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity) {
            return base.Channel.QueryUS_LTSXXLSGLAll(userEntity);
        }
        
        public Mibeto.OSSP.ClientEntity.Lts.US_LTSXXLSGLEntity[] ScreenUS_LTSXXLSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXLSGLEntity entity) {
            return base.Channel.ScreenUS_LTSXXLSGL(userEntity, entity);
        }
        
        public int InsertUS_LTSXXLSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXLSGLEntity entity) {
            return base.Channel.InsertUS_LTSXXLSGL(userEntity, entity);
        }
        
        public int UpdateUS_LTSXXLSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, Mibeto.OSSP.ClientEntity.Lts.US_LTSXXLSGLEntity entity) {
            return base.Channel.UpdateUS_LTSXXLSGL(userEntity, entity);
        }
        
        public int DeleteUS_LTSXXLSGL(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string deleteGUID) {
            return base.Channel.DeleteUS_LTSXXLSGL(userEntity, deleteGUID);
        }
        
        public Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity[] ScreenUserManagementByLTSZJ(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string LTSZJ) {
            return base.Channel.ScreenUserManagementByLTSZJ(userEntity, LTSZJ);
        }
        
        public Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity[] ScreenUserManagementByLTSZJByDLMC(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string LTSZJ, Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity screenEntity) {
            return base.Channel.ScreenUserManagementByLTSZJByDLMC(userEntity, LTSZJ, screenEntity);
        }
        
        public System.DateTime GetServerTime() {
            return base.Channel.GetServerTime();
        }
        
        public bool UpdateLtsZXZT(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string strLtsGuid) {
            return base.Channel.UpdateLtsZXZT(userEntity, strLtsGuid);
        }
        
        public bool DeleteLtsZXZT(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string strLtsGuid) {
            return base.Channel.DeleteLtsZXZT(userEntity, strLtsGuid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Mibeto.OSSP.ClientDAL.LTSServer.FileUploadDownloadMessage Mibeto.OSSP.ClientDAL.LTSServer.ILtsService.DownloadLTSTXToClient(Mibeto.OSSP.ClientDAL.LTSServer.FileUploadDownloadMessage request) {
            return base.Channel.DownloadLTSTXToClient(request);
        }

        public void DownloadLTSTXToClient(ref int FileClassfly, ref long Length, ref Mibeto.OSSP.ClientEntity.Lts.US_FJGLEntity entityUploadDownLoad, ref Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userLoginEntity, ref System.IO.Stream FileData) {
            Mibeto.OSSP.ClientDAL.LTSServer.FileUploadDownloadMessage inValue = new Mibeto.OSSP.ClientDAL.LTSServer.FileUploadDownloadMessage();
            inValue.FileClassfly = FileClassfly;
            inValue.Length = Length;
            inValue.entityUploadDownLoad = entityUploadDownLoad;
            inValue.userLoginEntity = userLoginEntity;
            inValue.FileData = FileData;
            Mibeto.OSSP.ClientDAL.LTSServer.FileUploadDownloadMessage retVal = ((Mibeto.OSSP.ClientDAL.LTSServer.ILtsService)(this)).DownloadLTSTXToClient(inValue);
            FileClassfly = retVal.FileClassfly;
            Length = retVal.Length;
            entityUploadDownLoad = retVal.entityUploadDownLoad;
            userLoginEntity = retVal.userLoginEntity;
            FileData = retVal.FileData;
        }
        
        public bool DeleteLTSTX(Mibeto.OSSP.ClientEntity.Ptue.UserManagementEntity userEntity, string strLtsGuid) {
            return base.Channel.DeleteLTSTX(userEntity, strLtsGuid);
        }
    }
}
