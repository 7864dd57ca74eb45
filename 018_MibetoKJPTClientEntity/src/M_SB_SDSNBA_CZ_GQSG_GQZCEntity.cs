namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Same change-notice pattern as the other rows: each assignment raises PropertyChanged with
    /// the literal property name.
    /// </summary>
    public class M_SB_SDSNBA_CZ_GQSG_GQZCEntity : BaseEntity
    {
        private string _ParentId;

        private string _Remarks;

        private int _ID;	//ID

        private string _TaxBasis;	//计税基础

        private string _TaxpayerId;	//纳税人识别号

        private string _ProjectName;	//项目名称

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
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// Stored as text, so a blank tax basis stays an empty string or null rather than becoming
        /// zero.
        /// </summary>
        public string TaxBasis
        {
            get { return _TaxBasis; }
            set { _TaxBasis = value; RaisePropertyChanged("TaxBasis"); }
        }
        /// <summary>
        /// No format or length check is made here; any string is accepted and reported.
        /// </summary>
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

        #endregion
    }
}
