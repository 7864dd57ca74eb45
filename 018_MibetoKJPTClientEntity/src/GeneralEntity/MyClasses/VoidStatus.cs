/*
 * 已作废 is 0 and 未作废 is 1, so a default value reads 已作废.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    public enum VoidStatus
    {
        已作废,
        未作废
    }
}
