/*
 * Has the same five properties as M_SB_SDSNBA107030Entity: a string RowNumber, a nullable integer
 * RecordId, and string Amount, ItemName and Remarks. Each setter stores its value and then calls
 * RaisePropertyChanged with the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107040Entity : BaseEntity
    {
        /// <summary>
        /// Any text is accepted; setting "3" and then "03" raises two changes and leaves "03"
        /// stored, with no check that the value is numeric.
        /// </summary>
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

        /// <summary>
        /// An int?, so null means unset; the setter raises the change for null as it does for a
        /// number.
        /// </summary>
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
        /// Not parsed or rounded: "0.125" is returned exactly as "0.125".
        /// </summary>
        private string _Amount;

        public string Amount
        {
            get
            {
                return _Amount;
            }

            set
            {
                _Amount = value;
                this.RaisePropertyChanged("Amount");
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
