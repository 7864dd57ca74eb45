using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// One row of the foreign tax credit schedule. Every amount is kept as text, so parsing,
    /// rounding and blank handling fall to whoever computes the row; the class itself never
    /// validates or converts any value.
    /// </summary>
    public class M_SB_SDSNBA108000Entity : BaseEntity
    {
        /// <summary>
        /// 股 ：列1-2-5÷1-2.5×申报表A107010第5列合计行
        /// </summary>
        private string _SalesTaxBaseA12;
        /// <summary>
        /// 股 ：列1-2.5×申报表A107010第5列合计行
        /// </summary>
        private string _SalesTaxBaseA25;
        /// <summary>
        /// 1-2.5%后的计算抵免额
        /// </summary>
        private string _AdjustedTaxBaseA12;
        /// <summary>
        /// 本纳税年度发生的境内所得 ：申报表A107010第5列合计行
        /// </summary>
        private string _CurrentYearTaxDue;
        /// <summary>
        /// 本纳税年度发生的境内、境外所得
        /// </summary>
        private string _PriorYearTaxDue;
        /// <summary>
        /// 抵免前查补所得
        /// </summary>
        private string _TaxPaidAmount;
        /// <summary>
        /// 抵免前查补所得已计算的抵免所得
        /// </summary>
        private string _TaxPaidAmountDeducted;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _CountryRegion;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _CountryRegionCode;
        /// <summary>
        /// 行次
        /// </summary>
        private string _LineNumber;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 境外所得对应的企业所得应税所得 ：申报表A107010第5列合计行
        /// </summary>
        private string _ForeignTaxCreditTotal;
        /// <summary>
        /// 境外应纳税所得额
        /// </summary>
        private string _JWYNSSDE;
        /// <summary>
        /// 母国企业的年度抵免限额
        /// </summary>
        private string _TargetPeriodAmount;
        /// <summary>
        /// 全额计算的应纳税所得额
        /// </summary>
        private string _PeriodAdjustment;
        /// <summary>
        /// 全年所得抵免限额 ：列9＝列6-列7-列8
        /// </summary>
        private string _PeriodDeductionLimit;
        /// <summary>
        /// 全年所得可抵免所得额
        /// </summary>
        private string _PeriodDeductibleAmount;
        /// <summary>
        /// 全年所得实际已负担的所得税额
        /// </summary>
        private string _PeriodTaxPayable;
        /// <summary>
        /// 全年所得
        /// </summary>
        private string _PeriodTaxRefund;
        /// <summary>
        /// 选择税率列表
        /// </summary>
        private Dictionary<string, string> _SLList;
        /// <summary>
        /// Nothing in this class ties the chosen value and key to the entries of the rate list;
        /// whatever code sets them keeps them in step.
        /// </summary>
        private string _SLValue;
        private string _SLKey;
        /// <summary>
        /// 减去境外其他主体从该境外企业获得的股息、红利和利息等权益性投资收益金额
        /// </summary>
        private string _OverseasTaxCreditLimit;
        /// <summary>
        /// 小计 
        /// </summary>
        private string _Subtotal;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _Total;

        /// <summary>
        /// The rate list is filled here so a fresh row always offers exactly the two choices,
        /// before any binding reads it.
        /// </summary>
        public M_SB_SDSNBA108000Entity()
        {
            // Keys are decimal strings ready for arithmetic, values are the labels shown to the
            // user. A key such as "0.15" parses to the rate used in a product, so 1000 × 0.15
            // gives 150.
            SLList = new Dictionary<string, string>();
            // Dictionary.Add throws on a duplicate key, so adding another rate needs a key not
            // already present.
            SLList.Add("0.15", "15%");
            SLList.Add("0.25", "25%");
        }
        /// <summary>
        /// 股 ：列1-2-5÷1-2.5×申报表A107010第5列合计行
        /// </summary>
        public string SalesTaxBaseA12
        {
            // Every setter below stores the value and then raises a notice under the property's
            // own name. A name string that does not match the property exactly means the bound
            // field is never refreshed.
            get { return _SalesTaxBaseA12; }
            set
            {
                // A notice is raised even when the new value equals the old one, so a handler that
                // writes back into this property must guard against looping.
                _SalesTaxBaseA12 = value;
                RaisePropertyChanged("SalesTaxBaseA12");
            }
        }
        /// <summary>
        /// 股 ：列1-2.5×申报表A107010第5列合计行
        /// </summary>
        public string SalesTaxBaseA25
        {
            get { return _SalesTaxBaseA25; }
            set
            {
                _SalesTaxBaseA25 = value;
                RaisePropertyChanged("SalesTaxBaseA25");
            }
        }
        /// <summary>
        /// 1-2.5%后的计算抵免额
        /// </summary>
        public string AdjustedTaxBaseA12
        {
            get { return _AdjustedTaxBaseA12; }
            set
            {
                _AdjustedTaxBaseA12 = value;
                RaisePropertyChanged("AdjustedTaxBaseA12");
            }
        }
        /// <summary>
        /// 本纳税年度发生的境内所得 ：申报表A107010第5列合计行
        /// </summary>
        public string CurrentYearTaxDue
        {
            get { return _CurrentYearTaxDue; }
            set
            {
                _CurrentYearTaxDue = value;
                RaisePropertyChanged("CurrentYearTaxDue");
            }
        }
        /// <summary>
        /// 本纳税年度发生的境内、境外所得
        /// </summary>
        public string PriorYearTaxDue
        {
            get { return _PriorYearTaxDue; }
            set
            {
                _PriorYearTaxDue = value;
                RaisePropertyChanged("PriorYearTaxDue");
            }
        }
        /// <summary>
        /// 抵免前查补所得
        /// </summary>
        public string TaxPaidAmount
        {
            get { return _TaxPaidAmount; }
            set
            {
                _TaxPaidAmount = value;
                RaisePropertyChanged("TaxPaidAmount");
            }
        }
        /// <summary>
        /// 抵免前查补所得已计算的抵免所得
        /// </summary>
        public string TaxPaidAmountDeducted
        {
            get { return _TaxPaidAmountDeducted; }
            set
            {
                _TaxPaidAmountDeducted = value;
                RaisePropertyChanged("TaxPaidAmountDeducted");
            }
        }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set
            {
                _CountryRegion = value;
                RaisePropertyChanged("CountryRegion");
            }
        }
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        public string CountryRegionCode
        {
            get { return _CountryRegionCode; }
            set
            {
                _CountryRegionCode = value;
                RaisePropertyChanged("CountryRegionCode");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        public string LineNumber
        {
            get { return _LineNumber; }
            set
            {
                _LineNumber = value;
                RaisePropertyChanged("LineNumber");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // Nullable, so a row that has not been stored yet can carry no ID at all instead of a
            // zero.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 境外所得对应的企业所得应税所得 ：申报表A107010第5列合计行
        /// </summary>
        public string ForeignTaxCreditTotal
        {
            get { return _ForeignTaxCreditTotal; }
            set
            {
                _ForeignTaxCreditTotal = value;
                RaisePropertyChanged("ForeignTaxCreditTotal");
            }
        }
        /// <summary>
        /// 境外应纳税所得额
        /// </summary>
        public string JWYNSSDE
        {
            get { return _JWYNSSDE; }
            set
            {
                _JWYNSSDE = value;
                RaisePropertyChanged("JWYNSSDE");
            }
        }
        /// <summary>
        /// 母国企业的年度抵免限额
        /// </summary>
        public string TargetPeriodAmount
        {
            get { return _TargetPeriodAmount; }
            set
            {
                _TargetPeriodAmount = value;
                RaisePropertyChanged("TargetPeriodAmount");
            }
        }
        /// <summary>
        /// 全额计算的应纳税所得额
        /// </summary>
        public string PeriodAdjustment
        {
            get { return _PeriodAdjustment; }
            set
            {
                _PeriodAdjustment = value;
                RaisePropertyChanged("PeriodAdjustment");
            }
        }
        /// <summary>
        /// 全年所得抵免限额 ：列9＝列6-列7-列8
        /// </summary>
        public string PeriodDeductionLimit
        {
            // The summary says column 9 equals column 6 minus columns 7 and 8, but the setter
            // stores whatever it is given and never works out that difference.
            get { return _PeriodDeductionLimit; }
            set
            {
                _PeriodDeductionLimit = value;
                RaisePropertyChanged("PeriodDeductionLimit");
            }
        }
        /// <summary>
        /// 全年所得可抵免所得额
        /// </summary>
        public string PeriodDeductibleAmount
        {
            get { return _PeriodDeductibleAmount; }
            set
            {
                _PeriodDeductibleAmount = value;
                RaisePropertyChanged("PeriodDeductibleAmount");
            }
        }
        /// <summary>
        /// 全年所得实际已负担的所得税额
        /// </summary>
        public string PeriodTaxPayable
        {
            get { return _PeriodTaxPayable; }
            set
            {
                _PeriodTaxPayable = value;
                RaisePropertyChanged("PeriodTaxPayable");
            }
        }
        /// <summary>
        /// 全年所得
        /// </summary>
        public string PeriodTaxRefund
        {
            get { return _PeriodTaxRefund; }
            set
            {
                _PeriodTaxRefund = value;
                RaisePropertyChanged("PeriodTaxRefund");
            }
        }
        /// <summary>
        /// 选择税率列表
        /// </summary>
        public Dictionary<string, string> SLList
        {
            // Replacing the whole dictionary raises a change notice for the property, but adding
            // to or removing from the existing dictionary raises none, because Dictionary does not
            // report its own changes.
            get { return _SLList; }
            set
            {
                _SLList = value;
                RaisePropertyChanged("SLList");
            }
        }
        /// <summary>
        /// Setting this does not change the rate key. Both are stored as given and announced
        /// separately.
        /// </summary>
        public string SLValue
        {
            get { return _SLValue; }
            set
            {
                _SLValue = value;
                RaisePropertyChanged("SLValue");
            }
        }
        /// <summary>
        /// A key not present in the rate list is still accepted and stored without any check.
        /// </summary>
        public string SLKey
        {
            get { return _SLKey; }
            set
            {
                _SLKey = value;
                RaisePropertyChanged("SLKey");
            }
        }
        /// <summary>
        /// 减去境外其他主体从该境外企业获得的股息、红利和利息等权益性投资收益金额
        /// </summary>
        public string OverseasTaxCreditLimit
        {
            get { return _OverseasTaxCreditLimit; }
            set
            {
                _OverseasTaxCreditLimit = value;
                RaisePropertyChanged("OverseasTaxCreditLimit");
            }
        }
        /// <summary>
        /// 小计 
        /// </summary>
        public string Subtotal
        {
            get { return _Subtotal; }
            set
            {
                _Subtotal = value;
                RaisePropertyChanged("Subtotal");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string Total
        {
            get { return _Total; }
            set
            {
                _Total = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
