using System.Collections.Generic;
using System.Linq.Expressions;

namespace Mibeto.KJPT.ClientEntity {
    /// <summary>
    /// Same shape as TaxDetail. Both hold the cumulative goods and service amounts as strings.
    /// </summary>
    public class SmallJcMx {
        /// <summary>
        /// 累计
        /// </summary>
        public string FlowInfo {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string TaxableGoodsCumulativeAmount {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string TaxableServiceCumulativeAmount {
            get;
            set;
        }
    }

    /// <summary>
    /// Same two opening-balance fields as Schedule1Info, kept as strings.
    /// </summary>
    public class SmallFb1Jcxx {
        /// <summary>
        /// 期初余额(2016)
        /// </summary>
        public string OpeningBalance {
            get;
            set;
        }
        /// <summary>
        /// 期初余额(5月1-12日)
        /// </summary>
        public string ReducedRateOpeningBalance5 {
            get;
            set;
        }
    }

    /// <summary>
    /// Same three fields as GeneralTaxWorksheet.
    /// </summary>
    public class SmallYbdgz {
        public string ServiceCollectedInvoiceAmount {
            get;
            set;
        }
        public string DeductibleInvoiceTax {
            get;
            set;
        }
        public string DeductibleInvoiceAmount {
            get;
            set;
        }
    }

    /// <summary>
    /// Response wrapper for small-scale base data. Callers should check returnCode before reading
    /// returnData, which stays null unless it is set.
    /// </summary>
    public class SmallScaleBaseDataEntity {
        /// <summary>
        /// 返回代码
        /// </summary>
        public string returnCode {
            get;
            set;
        }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string returnMessage {
            get;
            set;
        }
        /// <summary>
        /// 规模基础数据
        /// </summary>
        public ScaleData returnData {
            get;
            set;
        }
    }

    /// <summary>
    /// Base data for the small-scale VAT return. All amounts, rates and yes/no flags are strings,
    /// so an empty value and a missing value both need handling by the reader.
    /// </summary>
    public class ScaleData {

        public string TaxableGoodsPayable {
            get;
            set;
        }
        public string TaxableServicePayable {
            get;
            set;
        }
        /// <summary>
        /// 增值税征收率
        /// </summary>
        public string TaxRate {
            get;
            set;
        }
        /// <summary>
        /// 增值税征收率1
        /// </summary>
        public string AlternateTaxRate {
            get;
            set;
        }
        public string DeductedSpecialInvoiceAmount {
            get;
            set;
        }

        /// <summary>
        /// 服务、不动产和无形资产扣除项目本期实际扣除金额不含税销售额
        /// </summary>
        public string ServiceDeductibleExcludingTaxSales {
            get;
            set;
        }
        public string ServiceDeductibleExcludingTaxSales5 {
            get;
            set;
        }
        public string CurrentPeriodAmountNote {
            get;
            set;
        }
        public string CurrentGoodsCreditSales {
            get;
            set;
        }
        public string CurrentServiceCreditSales {
            get;
            set;
        }
        public string CurrentGoodsCreditTax {
            get;
            set;
        }
        public string CurrentServiceCreditTax {
            get;
            set;
        }
        /// <summary>
        /// 纳税人类别
        /// </summary>
        public string TaxTypeCode {
            get;
            set;
        }
        public string IsGeneralTaxpayer {
            get;
            set;
        }
        public string IsGovernmentAgency {
            get;
            set;
        }
        public string SmallScaleEnterpriseTypeCode {
            get;
            set;
        }
        public string IsIndividualOwner {
            get;
            set;
        }
        public string IsSmallMicro {
            get;
            set;
        }

        /// <summary>
        ///增值税起征点
        /// </summary>
        public string VatThreshold {
            get;
            set;
        }
        /// <summary>
        /// 增值税（应税服务）起征点
        /// </summary>
        public string VatServiceThreshold {
            get;
            set;
        }

        public string FilingDate {
            get;
            set;
        }

        /// <summary>
        /// 增值税附列资料一主表JCXX的最近一次更正前累积销售额
        /// </summary>
        public Dictionary<string, TaxDetail> MainTaxDetails {
            get;
            set;
        }
        /// <summary>
        /// ybs_F100401_jcxx
        /// </summary>
        public Schedule1Info Schedule1Section {
            get;
            set;
        }
        /// <summary>
        /// ybs_ybdgz 存储一般纳税人的一些信息
        /// </summary>
        public GeneralTaxWorksheet GeneralTaxData {
            get;
            set;
        }

    }

    public class TaxDetail {
        /// <summary>
        /// 累计
        /// </summary>
        public string FlowInfo {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string TaxableGoodsCumulativeAmount {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string TaxableServiceCumulativeAmount {
            get;
            set;
        }
    }

    public class Schedule1Info {
        /// <summary>
        /// 期初余额(2016)
        /// </summary>
        public string OpeningBalance {
            get;
            set;
        }
        /// <summary>
        /// 期初余额(5月1-12日)
        /// </summary>
        public string ReducedRateOpeningBalance5 {
            get;
            set;
        }
    }

    public class GeneralTaxWorksheet {
        public string ServiceCollectedInvoiceAmount {
            get;
            set;
        }
        public string DeductibleInvoiceTax {
            get;
            set;
        }
        public string DeductibleInvoiceAmount {
            get;
            set;
        }
    }

}
