/*
 * Adds two private static fields to the partial print class, readable from all its parts.
 */
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;


namespace Mibeto.KJPT.Client.Commons
{
    // 打印
    // 报表打印
    /// <summary>
    /// 打印
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Being static, one value is shared by every caller of the class.
        /// </summary>
        static UC_JRQYCWGYXXFKEntity _curEntity;
        static string PrintPZZLDM;
    }
}
