/*
 * 已发起款 is 0 and 未发起款 is 1, so default(PaymentInitiatedStatus) is 已发起款.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    public enum PaymentInitiatedStatus
    {
        已发起款,
        未发起款
    }
}
