/*
 * Adds no members, so UcZZS builds the VatReportControl under this type name, with or without a
 * UC_GYXX entity.
 */
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.ZZS.UCZZS
{
    /// <summary>
    /// 增值税申报表：菜单、Common.OpenNodeFunc 与申报更正按此名称打开 Vat.GeneralReport.VatReportControl
    /// </summary>
    public class UcZZS : Mibeto.KJPT.Client.Vat.GeneralReport.VatReportControl
    {
        public UcZZS() { }

        public UcZZS(UC_GYXXEntity UC_GYXX) : base(UC_GYXX) { }
    }
}
