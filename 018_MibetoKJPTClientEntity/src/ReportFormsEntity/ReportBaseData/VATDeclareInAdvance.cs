using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData
{
    /// <summary>
    /// Response wrapper for prepayment VAT base data. listYzxm may be null or empty when no taxable
    /// items come back.
    /// </summary>
    public class VATDeclareInAdvanceBaseDataEntity
    {
        public string returnCode { get; set; }

        public string returnMessage { get; set; }

        public List<TaxableItem> listYzxm { get; set; }

        public string TaxAuthorityCode { get; set; }

        public string TaxPeriodStart { get; set; }

        public string TaxPeriodEnd { get; set; }
    }


    /// <summary>
    /// One taxable item. listYzl holds the rate strings, and it may be null.
    /// </summary>
    public class TaxableItem
    {
        public string TaxableItemCode { get; set; }
        public string TaxAuthorityCode { get; set; }
        public List<string> listYzl { get; set; }
        public string AlternateRate { get; set; }
    }
}
