/*
 * Pairs an integer ID, which is 0 when unset, with its display text.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 下拉框选项配置
    /// </summary>
    public class CombboxConfigEntity
    {
        public int CombboxID { get; set; }
        public string CombboxText { get; set; }
    }
}
