/*
 * ConsumptionTaxTransactionDetail2 is a seven-string record with no item key and no behaviour.
 * Each amount is stored as given, and none is derived from another here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class ConsumptionTaxTransactionDetail2
    {
        public string CurrentInventoryAmount { get; set; }

        public string CurrentReducedAmount { get; set; }//本期减免税额

        public string CurrentPaidTaxAmount { get; set; }

        public string OpeningUnpaidTax { get; set; }//期初未缴税额

        public string CurrentPayableTax { get; set; }//本期预缴税额

        public string CurrentRefundableTax { get; set; }//本期应补退税额

        public string ClosingUnpaidTax { get; set; }//期末未缴税额
    }
}
