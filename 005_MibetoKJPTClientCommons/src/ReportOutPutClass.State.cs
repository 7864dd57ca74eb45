using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 当前导出的申报记录（为 null 时表头取企业申报状态列表）
        /// </summary>
        static UC_JRQYCWGYXXFKEntity _curEntity;
        /// <summary>
        /// 当前导出的凭证种类代码（取申报状态用）
        /// </summary>
        static string PrintPZZLDM;
        /// <summary>
        /// 当前导出的凭证种类代码（选表样用）
        /// </summary>
        static string _PZZLDM;
    }
}
