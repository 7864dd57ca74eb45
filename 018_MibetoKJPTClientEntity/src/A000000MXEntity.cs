using System;

namespace Mibeto.KJPT.ClientEntity
{
    #region 股东

    /// <summary>
    /// One shareholder row. The ratio is text, so a check that all rows add up to a total needs a
    /// numeric parse of each row.
    /// </summary>
    public class ShareholderIndividualDetail
    {
        public String DetailUuid { get; set; }

        public String ShareholderName { get; set; }

        public String IdDocumentTypeCode { get; set; }

        public String IdNumber { get; set; }

        public String EconomicNature { get; set; }

        public String InvestmentRatio { get; set; }

        public String CountryRegionCode { get; set; }
    }

    #endregion

    #region 被投资单位

    /// <summary>
    /// One investee row. The ratio and amount are strings, so empty or non-numeric values must be
    /// handled before any sum.
    /// </summary>
    public class ShareholderEnterpriseDetail
    {
        public String DetailUuid { get; set; }

        public String InvesteeTaxpayerName { get; set; }

        public String TaxpayerIdNumber { get; set; }

        public String RegistrationNumber { get; set; }

        public String EconomicNature { get; set; }

        public String InvestmentRatio { get; set; }

        public String InvestmentAmount { get; set; }

        public String RegisteredAddress { get; set; }
    }

    #endregion

    #region 一般的表格控件
    /// <summary>
    /// General grid row with six positional text columns; the meaning of each column depends on the
    /// grid that fills it.
    /// </summary>
    public class ReportRow
    {
        public String Id { get; set; }
        public String Column1 { get; set; }
        public String Column2 { get; set; }
        public String Column3 { get; set; }
        public String Column4 { get; set; }
        public String Column5 { get; set; }
        public String Column6 { get; set; }
    }
    #endregion


}
