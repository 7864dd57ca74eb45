namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// An uninitialised value equals 已缴款, because that member is numbered 0.
    /// </summary>
    public enum CategoryCl
    {
        已缴款,
        未缴款
    }
}
