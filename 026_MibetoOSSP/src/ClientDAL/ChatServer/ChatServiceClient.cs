/*
 * WCF client for IChatService; it declares no operations, so callers get only what ClientBase
 * itself offers.
 */
namespace Mibeto.OSSP.ClientDAL.ChatServer
{
    /// <summary>
    /// 聊天服务客户端（终结点配置 ChatServer.IChatService）
    /// </summary>
    public class ChatServiceClient : System.ServiceModel.ClientBase<Mibeto.OSSP.ClientDAL.ChatServer.IChatService>
    {
        public ChatServiceClient()
        {
        }
    }
}
