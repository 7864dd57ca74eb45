/*
 * The member names match the text that UC_KKSBXXEntity.Today_KKBZ translates.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 今日是否发起扣款
    /// </summary>
    public enum ISJRSFKK
    {
        ISKK, NOTKK
    }
}
