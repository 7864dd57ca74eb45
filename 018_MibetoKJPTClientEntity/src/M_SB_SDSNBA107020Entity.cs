using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable row for one reduction project: project name, income, cost, related taxes and fees,
    /// and the amounts that result.
    /// </summary>
    public class M_SB_SDSNBA107020Entity : BaseEntity
    {
        private string _RowNumber;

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

        private int? _RecordId;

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

        /// <summary>
        /// The notification name is the literal property name. Renaming the property without
        /// changing the string breaks bindings to it.
        /// </summary>
        private string _NSTZE;

        public string NSTZE
        {
            get
            {
                return _NSTZE;
            }

            set
            {
                _NSTZE = value;
                this.RaisePropertyChanged("NSTZE");
            }
        }

        private string _RelatedTaxFee;

        public string RelatedTaxFee
        {
            get
            {
                return _RelatedTaxFee;
            }

            set
            {
                _RelatedTaxFee = value;
                this.RaisePropertyChanged("RelatedTaxFee");
            }
        }

        private string _ProjectName;

        public string ProjectName
        {
            get
            {
                return _ProjectName;
            }

            set
            {
                _ProjectName = value;
                this.RaisePropertyChanged("ProjectName");
            }
        }

        private string _ProjectCost;

        public string ProjectCost
        {
            get
            {
                return _ProjectCost;
            }

            set
            {
                _ProjectCost = value;
                this.RaisePropertyChanged("ProjectCost");
            }
        }

        /// <summary>
        /// Stored as given. This class does not work it out from ProjectIncome, ProjectCost or
        /// RelatedTaxFee.
        /// </summary>
        private string _ProjectReductionAmount;

        public string ProjectReductionAmount
        {
            get
            {
                return _ProjectReductionAmount;
            }

            set
            {
                _ProjectReductionAmount = value;
                this.RaisePropertyChanged("ProjectReductionAmount");
            }
        }

        private string _XMSDE;

        public string XMSDE
        {
            get
            {
                return _XMSDE;
            }

            set
            {
                _XMSDE = value;
                this.RaisePropertyChanged("XMSDE");
            }
        }

        private string _ProjectIncome;

        public string ProjectIncome
        {
            get
            {
                return _ProjectIncome;
            }

            set
            {
                _ProjectIncome = value;
                this.RaisePropertyChanged("ProjectIncome");
            }
        }

        private string _PrepaidExtractionFee;

        public string PrepaidExtractionFee
        {
            get
            {
                return _PrepaidExtractionFee;
            }

            set
            {
                _PrepaidExtractionFee = value;
                this.RaisePropertyChanged("PrepaidExtractionFee");
            }
        }

        private string _Remarks;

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


    }
}
