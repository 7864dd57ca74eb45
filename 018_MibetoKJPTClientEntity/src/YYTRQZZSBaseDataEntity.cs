using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Response wrapper for oil and gas VAT return data. Each list may be null, so check it before
    /// iterating. The nested classes below are public and are reached through this type's name.
    /// </summary>
    public  class YYTRQZZSBaseDataEntity
    {
        public string returnCode { get; set; }
        public string returnMessage { get; set; }
        public List<jmxxGrid> listjmxxGridData { get; set; }
        public List<PrepaidInfoGrid> listyjxxGridData { get; set; }
        public List<TransferVatReturn> listyytrqzzssbData { get; set; }
        public sbbhead sbbheadData { get; set; }
        public fjxxForm fjxxFormData { get; set; }
        public List<LocalSurchargeReturn> listyysfjssbData { get; set; }
        public List<ReturnInfo> listsbxxData { get; set; }


       /// <summary>
       /// One return line. The amounts and rate are strings, like everything else in this file.
       /// </summary>
       public class ReturnInfo
        {
           public string TaxItemCode { get; set; }
           public string TaxProductCode { get; set; }
           public string CertificationUuid { get; set; }
           public string RegistrationNo { get; set; }
           public string DeclarationAuthorityCode { get; set; }
           public string IndustryCode { get; set; }
           public string TaxAuthorityCode { get; set; }
           public string PaymentAuthorityCode { get; set; }
           public string TaxBureauCode { get; set; }
           public string IsDeclared { get; set; }
           public string TaxRate { get; set; }
           public string CertificationValidStart { get; set; }
           public string CertificateUuid { get; set; }
           public string CollectionMethodCode { get; set; }
           public string CertificationValidEnd { get; set; }
           public string CollectionFlag { get; set; }
           public string AlternateRate { get; set; }
           public string ThresholdAmount { get; set; }
           public string NonVatTaxBasis { get; set; }

           public string PayableTax { get; set; }
           public string DeclaredAmount { get; set; }

        }
       /// <summary>
       /// One exemption row. Dates and ratios are unparsed strings.
       /// </summary>
       public class jmxxGrid
       {
           public string zsxmDm { get; set; }
           public string zspmDm { get; set; }
           public string yhpzuuid { get; set; }
           public string djxh { get; set; }
           public string jmsspsxDm { get; set; }
           public string jmxmdlDm { get; set; }
           public string jmxmxlDm { get; set; }
           public string jmwjDm { get; set; }
           public string jmlxDm { get; set; }
           public string jmfsDm { get; set; }
           public string jmzlxDm { get; set; }
           public string jmqxq { get; set; }
           public string jmqxz { get; set; }

           public string ssjmxzhzDm { get; set; }
           public string ssjmxzdlDm { get; set; }
           public string ssjmxzxlDm { get; set; }
           public string jzfd { get; set; }
           public string jzsl { get; set; }
           public string jzed { get; set; }

           public string sjjzrq { get; set; }

       }
       /// <summary>
       /// One prepayment row. PrepaidTotal and PrepaidBalance are strings.
       /// </summary>
       public class PrepaidInfoGrid
       {

           public string PrepaidPaymentUuid { get; set; }

           public string TaxItemCode { get; set; }
           public string TaxProductCode { get; set; }
           public string IndustryCode { get; set; }
           public string RegistrationNo { get; set; }
           public string TaxItemTypeCode { get; set; }
           public string PrepaidTotal { get; set; }
           public string PrepaidBalance { get; set; }
           public string TaxPeriodStart { get; set; }

           public string TaxPeriodEnd { get; set; }
           public string TaxBureauCode { get; set; }
           public string ActualRegionCode { get; set; }

        }
       /// <summary>
       /// One transfer row. RmbAmount sits next to ForeignCurrencyAmount and ExchangeRate, but
       /// nothing here computes one from the others.
       /// </summary>
       public class TransferVatReturn
       {
           public string SerialNo { get; set; }
           public string ProductName { get; set; }
           public string BrandName { get; set; }
           public string SalesVolume { get; set; }
           public string CalculatedQuantity { get; set; }
           public string AlternateRate { get; set; }
           public string TaxableQuantity { get; set; }
           public string ForeignCurrencyAmount { get; set; }
           public string ExchangeRate { get; set; }
           public string RmbAmount { get; set; }

           public string TaxEffectiveAmount { get; set; }
           public string TaxDeductibleRefundAmount { get; set; }
           public string ImportTaxAmount { get; set; }
           public string CertificateUuid { get; set; }

       }
       /// <summary>
       /// Return header, holding the taxpayer and the period.
       /// </summary>
       public class sbbhead
       {
           public string nsrsbh { get; set; }
           public string nsrmc { get; set; }
           public string skssqq { get; set; }
           public string skssqz { get; set; }
           public string sbsxDm1 { get; set; }
           public string sbrq1 { get; set; }

       }
       /// <summary>
       /// Form attachment fields covering the agent, the acceptance and the region.
       /// </summary>
       public class fjxxForm
       {
           /// <summary>
           /// 办税人
           /// </summary>
           public string bsr { get; set; }
           public string sfdlsb { get; set; }
           public string dlrsfzjhm1 { get; set; }
           public string dlrsfzjzlDm1 { get; set; }
           public string swdlrmc { get; set; }
           public string swdlrdz { get; set; }
           public string slr { get; set; }
           public string slrq { get; set; }
           public string shr { get; set; }
           public string shrq { get; set; }
           public string xzqhsf { get; set; }
           public string xzqhds { get; set; }
           public string xzqhqx { get; set; }
           public string jdxzDm { get; set; }

       }
       /// <summary>
       /// One local surcharge row.
       /// </summary>
       public class LocalSurchargeReturn
       {
           public string ItemNo { get; set; }
           public string CertificateUuid { get; set; }
           public string TaxItemCode { get; set; }
           public string TaxProductCode { get; set; }
           public string TaxBase { get; set; }
           public string AlternateRate { get; set; }
           public string PayableTax { get; set; }
           public string ExemptionAmount { get; set; }
           public string PrepaidTax { get; set; }
           public string GeneralTaxAmount { get; set; }

       }

    }
}
