namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Detail row combining taxpayer identity with cost and book values; the values stay strings
    /// and are not validated on set.
    /// </summary>
    public class M_SB_SDSNBA_CZ_GQSG_XMMXEntity : BaseEntity
    {
        private string _ParentId;

        private string _Remarks;

        private int _ID;	//ID

        private string _TaxpayerId;	//纳税人识别号

        private string _ProjectName;	//项目名称

        private string _OriginalCostBase;

        private string _BookValue;	//账面净值

        #region Getter & Setter

        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }
        /// <summary>
        /// An int ID defaults to 0 until assigned, so a new row cannot be told from one with ID 0
        /// by this field alone.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set { _TaxpayerId = value; RaisePropertyChanged("TaxpayerId"); }
        }
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; RaisePropertyChanged("ProjectName"); }
        }
        /// <summary>
        /// Text amount; arithmetic on it needs parsing, and an empty value must be handled by the
        /// caller.
        /// </summary>
        public string OriginalCostBase
        {
            get { return _OriginalCostBase; }
            set { _OriginalCostBase = value; RaisePropertyChanged("OriginalCostBase"); }
        }
        public string BookValue
        {
            get { return _BookValue; }
            set { _BookValue = value; RaisePropertyChanged("BookValue"); }
        }

        #endregion
    }
}
