namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// One part of Entity_ZZSDKPP_submit; nothing reads its fields yet.
    /// </summary>
    public class ResponsibleRecord
    {
    }
}
