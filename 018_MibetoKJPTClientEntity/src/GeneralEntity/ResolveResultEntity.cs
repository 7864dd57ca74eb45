/*
 * Both strings stay null until set, and this class does not prevent duplicate names.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 属性串拆分结果：名称=值
    /// </summary>
    public class ResolveResultEntity
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
