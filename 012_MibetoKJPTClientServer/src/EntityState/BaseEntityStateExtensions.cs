using ProxyState = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState;
using ClientState = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState;

namespace Mibeto.KJPT
{
    /// <summary>
    /// Copies a client row's state onto a service row by meaning: proxyRow.BES = clientRow.BES.ToProxyState();
    /// The service spells each of Insert, Update and Delete several ways, all of one value, and saves only those rows;
    /// every other client state is sent as Unchanged.
    /// </summary>
    public static class BaseEntityStateExtensions
    {
        public static ProxyEntityState ToProxyState(this ClientState state)
        {
            switch (state)
            {
                case ClientState.Insert:
                    return new ProxyEntityState(ProxyState.Insert);
                case ClientState.Update:
                    return new ProxyEntityState(ProxyState.Update);
                case ClientState.Delete:
                    return new ProxyEntityState(ProxyState.Delete);
                default:
                    return new ProxyEntityState(ProxyState.Unchanged);
            }
        }
    }
}
