/*
 * Enum with two members, USED and INVALID, marking a tax receipt's void state.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 税票作废标志
    /// </summary>
    public enum SPZF
    {
        USED, INVALID
    }
}
