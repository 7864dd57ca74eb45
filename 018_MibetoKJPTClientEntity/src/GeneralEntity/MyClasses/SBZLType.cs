namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 申报种类（服务名的后两段，如 hxzg.sds.sdssbgz2018jcsj 中的 sds 与 sdssbgz2018jcsj）
    /// </summary>
    public enum SBZLType
    {
        sds, sdssbgz2018jcsj
    }
}
