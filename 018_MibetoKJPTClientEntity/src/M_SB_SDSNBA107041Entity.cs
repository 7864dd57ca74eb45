namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable line pairing an item name with free text and an indicator.
    /// </summary>
    public class M_SB_SDSNBA107041Entity : BaseEntity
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
        /// Free text. A null or empty value is stored as given.
        /// </summary>
        private string _ContentText;

        public string ContentText
        {
            get
            {
                return _ContentText;
            }

            set
            {
                _ContentText = value;
                this.RaisePropertyChanged("ContentText");
            }
        }

        private string _ItemName;

        public string ItemName
        {
            get
            {
                return _ItemName;
            }

            set
            {
                _ItemName = value;
                this.RaisePropertyChanged("ItemName");
            }
        }

        /// <summary>
        /// Any string is accepted. The class limits it to no set of values.
        /// </summary>
        private string _Indicator;

        public string Indicator
        {
            get
            {
                return _Indicator;
            }

            set
            {
                _Indicator = value;
                this.RaisePropertyChanged("Indicator");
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
