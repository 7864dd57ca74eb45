namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row of management staff for the filing. Every setter stores the value and then raises change
    /// notice under the property's own name, so a bound screen refreshes; renaming a property
    /// without its string leaves the screen stale.
    /// </summary>
    public class UC_SB_GN2016_GLRYXXEntity : BaseEntity
    {
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The notice is raised on every set, even when the new value equals the old one.
            set { _ReportItemCode = value; this.RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; this.RaisePropertyChanged("ReportItemName"); }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
        private string _OperatorSiteCode;
        public string OperatorSiteCode
        {
            get { return _OperatorSiteCode; }
            set { _OperatorSiteCode = value; this.RaisePropertyChanged("OperatorSiteCode"); }
        }
        /// <summary>
        /// Only nullable number in the row; null means no site number was given, as distinct from
        /// zero.
        /// </summary>
        private int? _OperatorSiteNo;
        public int? OperatorSiteNo
        {
            get { return _OperatorSiteNo; }
            set { _OperatorSiteNo = value; this.RaisePropertyChanged("OperatorSiteNo"); }
        }
        private string _CountryRegion;
        public string CountryRegion
        {
            get { return _CountryRegion; }
            set { _CountryRegion = value; this.RaisePropertyChanged("CountryRegion"); }
        }
        private string _UpdatedBy;
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; this.RaisePropertyChanged("UpdatedBy"); }
        }
        /// <summary>
        /// Dates and times here are kept as text, so no format or order between them is checked by
        /// this class.
        /// </summary>
        private string _UpdatedAt;
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; this.RaisePropertyChanged("UpdatedAt"); }
        }
        private string _RowNo;
        public string RowNo
        {
            get { return _RowNo; }
            set { _RowNo = value; this.RaisePropertyChanged("RowNo"); }
        }
        /// <summary>
        /// EndDate and StartDate are plain strings; nothing here enforces that the end falls after
        /// the start.
        /// </summary>
        private string _EndDate;
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; this.RaisePropertyChanged("EndDate"); }
        }
        private string _StartDate;
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; this.RaisePropertyChanged("StartDate"); }
        }
        private string _ForeignPartyName;
        public string ForeignPartyName
        {
            get { return _ForeignPartyName; }
            set { _ForeignPartyName = value; this.RaisePropertyChanged("ForeignPartyName"); }
        }
        private string _ItemName;
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; this.RaisePropertyChanged("ItemName"); }
        }
        /// <summary>
        /// Total is stored text and not summed from other fields in this class; whoever fills the
        /// row must keep it consistent.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
        private string _IdNumber;
        public string IdNumber
        {
            get { return _IdNumber; }
            set { _IdNumber = value; this.RaisePropertyChanged("IdNumber"); }
        }
        private string _IdName;
        /// <summary>
        ///证件名称
        /// </summary>
        public string IdName
        {
            get { return _IdName; }
            set { _IdName = value; this.RaisePropertyChanged("IdName"); }
        }
        private string _PositionName;
        public string PositionName
        {
            get { return _PositionName; }
            set { _PositionName = value; this.RaisePropertyChanged("PositionName"); }
        }
    }
}
