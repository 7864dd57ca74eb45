namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// One record of XGMYHInfo.ktxxAll; nothing reads its fields yet.
    /// </summary>
    public class KtxxAllItem
    {
    }
}
