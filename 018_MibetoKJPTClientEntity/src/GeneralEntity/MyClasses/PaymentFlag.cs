/*
 * Two values, 可缴款 = 0 and 不可缴款 = 1, so an unset field reads 可缴款.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    public enum PaymentFlag
    {
        可缴款,
        不可缴款
    }
}
