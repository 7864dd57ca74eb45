using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row for one resource-recycling product, with a fixed set of category choices.
    /// </summary>
    public class M_SB_SDSNBA107012Entity : BaseEntity
    {
        #region fields

        private string _ResourceProductIncomeTotal;

        private string _RowNumber;

        private int? _RecordId;

        private string _ProductName;

        private Dictionary<string, string> _ResourceCategoryOptions;

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        private string _ResourceCategoryKey;

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        private string _ResourceCategoryValue;

        private string _ComprehensiveUtilizationTotal;

        private string _ComprehensiveUtilizationRatio;

        private string _ResourceEconomicIncome;

        private string _ResourceReducedTaxBase;

        private string _ResourceCode;

        private string _ResourceApplicationDate;

        private string _ResourceValidityPeriod;

        private string _Remarks;

        #endregion fields

        #region Constructors

        /// <summary>
        /// Each row gets its own new copy of the three category choices, so rows never share one
        /// dictionary.
        /// </summary>
        public M_SB_SDSNBA107012Entity()
        {
            // The keys "01" to "03" are the codes kept in ResourceCategoryKey. Add throws if a key
            // is repeated.
            ResourceCategoryOptions = new Dictionary<string, string>();
            ResourceCategoryOptions.Add("01", "共生、伴生矿产资源");
            ResourceCategoryOptions.Add("02", "废水（液）、废气、废渣");
            ResourceCategoryOptions.Add("03", "再生资源");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Stored as text exactly as set. No total is computed from the row's other amounts.
        /// </summary>
        public string ResourceProductIncomeTotal
        {
            get
            {
                return _ResourceProductIncomeTotal;
            }

            set
            {
                _ResourceProductIncomeTotal = value;
                this.RaisePropertyChanged("ResourceProductIncomeTotal");
            }
        }

        public string RowNumber
        {
            get
            {
                return _RowNumber;
            }

            set
            {
                _RowNumber = value;
                this.RaisePropertyChanged("RowNumber");
            }
        }

        public int? RecordId
        {
            get
            {
                return _RecordId;
            }

            set
            {
                _RecordId = value;
                this.RaisePropertyChanged("RecordId");
            }
        }

        public string ProductName
        {
            get
            {
                return _ProductName;
            }

            set
            {
                _ProductName = value;
                this.RaisePropertyChanged("ProductName");
            }
        }

        /// <summary>
        /// 优惠事项类别数据源
        /// </summary>
        public Dictionary<string, string> ResourceCategoryOptions
        {
            get
            {
                return _ResourceCategoryOptions;
            }
            set
            {
                _ResourceCategoryOptions = value;
                this.RaisePropertyChanged("ResourceCategoryOptions");
            }
        }

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        public string ResourceCategoryKey
        {
            get
            {
                return _ResourceCategoryKey;
            }
            set
            {
                _ResourceCategoryKey = value;
                this.RaisePropertyChanged("ResourceCategoryKey");
            }
        }

        /// <summary>
        /// 优惠事项类别
        /// </summary>
        public string ResourceCategoryValue
        {
            get
            {
                return _ResourceCategoryValue;
            }
            set
            {
                _ResourceCategoryValue = value;
                this.RaisePropertyChanged("ResourceCategoryValue");
            }
        }

        public string ComprehensiveUtilizationTotal
        {
            get
            {
                return _ComprehensiveUtilizationTotal;
            }

            set
            {
                _ComprehensiveUtilizationTotal = value;
                this.RaisePropertyChanged("ComprehensiveUtilizationTotal");
            }
        }

        /// <summary>
        /// A string, so no range is enforced and no value is derived from
        /// ComprehensiveUtilizationTotal here.
        /// </summary>
        public string ComprehensiveUtilizationRatio
        {
            get
            {
                return _ComprehensiveUtilizationRatio;
            }

            set
            {
                _ComprehensiveUtilizationRatio = value;
                this.RaisePropertyChanged("ComprehensiveUtilizationRatio");
            }
        }

        public string ResourceEconomicIncome
        {
            get
            {
                return _ResourceEconomicIncome;
            }

            set
            {
                _ResourceEconomicIncome = value;
                this.RaisePropertyChanged("ResourceEconomicIncome");
            }
        }

        public string ResourceReducedTaxBase
        {
            get
            {
                return _ResourceReducedTaxBase;
            }

            set
            {
                _ResourceReducedTaxBase = value;
                this.RaisePropertyChanged("ResourceReducedTaxBase");
            }
        }

        public string ResourceCode
        {
            get
            {
                return _ResourceCode;
            }

            set
            {
                _ResourceCode = value;
                this.RaisePropertyChanged("ResourceCode");
            }
        }

        /// <summary>
        /// Date text is kept as typed. No format is checked.
        /// </summary>
        public string ResourceApplicationDate
        {
            get
            {
                return _ResourceApplicationDate;
            }

            set
            {
                _ResourceApplicationDate = value;
                this.RaisePropertyChanged("ResourceApplicationDate");
            }
        }

        public string ResourceValidityPeriod
        {
            get
            {
                return _ResourceValidityPeriod;
            }

            set
            {
                _ResourceValidityPeriod = value;
                this.RaisePropertyChanged("ResourceValidityPeriod");
            }
        }

        public string Remarks
        {
            get
            {
                return _Remarks;
            }

            set
            {
                _Remarks = value;
                this.RaisePropertyChanged("Remarks");
            }
        }

        #endregion Properties
    }
}
