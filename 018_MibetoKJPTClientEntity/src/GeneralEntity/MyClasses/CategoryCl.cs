/*
 * Numbers 已缴款 0, 未缴款 1, Yes 2 and No 3; the remaining names reuse 0 or 1.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    public enum CategoryCl
    {
        已缴款,
        未缴款,
        // 调用方的写法：Yes、No 各屏自有其义，各自为一值
        Yes, No,
        YIkChar = 已缴款, 已开票 = 已缴款, Vacancy1 = 已缴款,
        WKK = 未缴款, 未开票 = 未缴款, Vacancy2 = 未缴款
    }
}
