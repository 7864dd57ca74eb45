using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Payment record. The total and the balance are separate strings, so a balance check needs
    /// both values parsed.
    /// </summary>
    public class TaxPaymentInfo
    {
        public String TaxItemCode { get; set; }

        public String TaxSubitemCode { get; set; }


        public String PaymentUuid { get; set; }

        public String RegistrationNumber { get; set; }

        public String TaxPeriodStart { get; set; }


        public String TaxPeriodEnd { get; set; }


        public String PayableTotal { get; set; }

        public string PayableBalance { get; set; }

        public String CollectionItemCode { get; set; }

        public String SubordinateTaxOfficeCode { get; set; }

        public String DataOriginRegion { get; set; }
        public String IndustryCode { get; set; }
    }
}
