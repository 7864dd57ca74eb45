/*
 * Lists financial statement templates as enum members grouped by the prefixes SmallEnterprises,
 * GeneralCorporate, Bank, Security, Insurance and Guarantee; the member names serve as lookup
 * keys.
 */
namespace Mibeto.KJPT.Client.JRQY
{
    public static partial class CommonFinanceHelper
    {
        /// <summary>
        /// 金融企业财务报表的报表模版名（本地模版 UC_SB_BBMB 的 MBMC 与表格名，按名字取用）
        /// </summary>
        public enum ReportTemplate
        {
            SmallEnterprisesZCFZB,
            SmallEnterprisesLRBYB,
            SmallEnterprisesXJLLBYB,
            GeneralCorporateZCFZB,
            GeneralCorporateZCFZB_NEW,
            /// <summary>
            /// GeneralCorporateLRBNEW and GeneralCorporateLRB_NEW differ only by the underscore and
            /// are separate members with separate names.
            /// </summary>
            GeneralCorporateLRBNEW,
            GeneralCorporateLRB_NEW,
            GeneralCorporateXJLLB,
            GeneralCorporateSYZQYBDB_NB,
            BankZCFZB,
            BankLRB,
            BankXJLLB,
            BankSYZQYBDB,
            SecurityZCFZB,
            SecurityLRB,
            SecurityXJLLB,
            SecuritySYZQYBDB,
            InsuranceZCFZB,
            InsuranceLRB,
            InsuranceXJLLB,
            InsuranceSYZQYBDB,
            GuaranteeZCFZB,
            GuaranteeLRJLRFPB,
            GuaranteeSYZQYZJBDB
        }
    }
}
