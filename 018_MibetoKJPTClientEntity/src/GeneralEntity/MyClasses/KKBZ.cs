namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 扣款标志
    /// </summary>
    public enum KKBZ
    {
        Y, N
    }
}
