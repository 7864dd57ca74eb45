namespace Mibeto.KJPT
{
    /// <summary>
    /// A client row state mapped onto the service's row state; it assigns to the BES of the rows of every
    /// service here (MibetoService, CWBBService, GLYWWLNBService number their states alike).
    /// </summary>
    public struct ProxyEntityState
    {
        private readonly int value;

        internal ProxyEntityState(Client.Server.MibetoService.BaseEntity.BaseEntityState state)
        {
            this.value = (int)state;
        }

        public static implicit operator Client.Server.MibetoService.BaseEntity.BaseEntityState(ProxyEntityState state)
        {
            return (Client.Server.MibetoService.BaseEntity.BaseEntityState)state.value;
        }

        public static implicit operator Client.Server.CWBBService.BaseEntity.BaseEntityState(ProxyEntityState state)
        {
            return (Client.Server.CWBBService.BaseEntity.BaseEntityState)state.value;
        }

        public static implicit operator Client.Server.GLYWWLNBService.BaseEntity.BaseEntityState(ProxyEntityState state)
        {
            return (Client.Server.GLYWWLNBService.BaseEntity.BaseEntityState)state.value;
        }
    }
}
