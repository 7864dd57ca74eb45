using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Each line carries up to three name and amount pairs in fixed slots. A fourth pair has no
    /// field, and unused slots stay null.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_HZNS_ZJGXXEntity : BaseEntity
    {
        private string _ItemCategory;
        [DataMember]
        public string ItemCategory
        {
            get { return _ItemCategory; }
            set { _ItemCategory = value; RaisePropertyChanged("ItemCategory"); }
        }

        private string _OperationSiteCode;
        [DataMember]
        public string OperationSiteCode
        {
            get { return _OperationSiteCode; }
            set { _OperationSiteCode = value; RaisePropertyChanged("OperationSiteCode"); }
        }

        /// <summary>
        /// short holds -32768 to 32767, so an int sequence must be cast down before assignment.
        /// </summary>
        private short? _OperationSiteSequence;
        [DataMember]
        public short? OperationSiteSequence
        {
            get { return _OperationSiteSequence; }
            set { _OperationSiteSequence = value; RaisePropertyChanged("OperationSiteSequence"); }
        }

        private string _ReportItemCode;
        [DataMember]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;
        [DataMember]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }

        private string _ItemName1;
        [DataMember]
        public string ItemName1
        {
            get { return _ItemName1; }
            set { _ItemName1 = value; RaisePropertyChanged("ItemName1"); }
        }

        /// <summary>
        /// The amounts are strings, so any text is accepted, including blank or non-numeric values.
        /// Code that totals them has to parse each one and decide what a null or unparsable slot
        /// counts as.
        /// </summary>
        private string _ItemAmount1;
        [DataMember]
        public string ItemAmount1
        {
            get { return _ItemAmount1; }
            set { _ItemAmount1 = value; RaisePropertyChanged("ItemAmount1"); }
        }

        private string _ItemName2;
        [DataMember]
        public string ItemName2
        {
            get { return _ItemName2; }
            set { _ItemName2 = value; RaisePropertyChanged("ItemName2"); }
        }

        private string _ItemAmount2;
        [DataMember]
        public string ItemAmount2
        {
            get { return _ItemAmount2; }
            set { _ItemAmount2 = value; RaisePropertyChanged("ItemAmount2"); }
        }

        private string _ItemName3;
        [DataMember]
        public string ItemName3
        {
            get { return _ItemName3; }
            set { _ItemName3 = value; RaisePropertyChanged("ItemName3"); }
        }

        private string _ItemAmount3;
        [DataMember]
        public string ItemAmount3
        {
            get { return _ItemAmount3; }
            set { _ItemAmount3 = value; RaisePropertyChanged("ItemAmount3"); }
        }

    }
}
