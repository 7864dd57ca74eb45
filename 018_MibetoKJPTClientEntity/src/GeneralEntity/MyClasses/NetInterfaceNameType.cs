namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 网络接口名称（服务名的第一段，如 hxzg.sds.sdssbgz2018jcsj 中的 hxzg）
    /// </summary>
    public enum NetInterfaceNameType
    {
        hxzg
    }
}
