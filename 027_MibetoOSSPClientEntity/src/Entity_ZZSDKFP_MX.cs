namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// This class has no members. The explicit constructor does nothing the default one would not.
    /// It lives in Mibeto.OSSP.ClientEntity, without the GeneralEntity part the other classes use.
    /// </summary>
    public class Entity_ZZSDKFP_MX
    {
        public Entity_ZZSDKFP_MX()
        {

        }
    }
}
