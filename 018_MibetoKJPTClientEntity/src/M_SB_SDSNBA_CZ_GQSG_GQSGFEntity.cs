namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Row of the equity-acquisition table. Every setter raises change notice even when the value
    /// is unchanged, so bound views refresh on each assignment.
    /// </summary>
    public class M_SB_SDSNBA_CZ_GQSG_GQSGFEntity : BaseEntity
    {
        private string _ParentId;

        private string _Remarks;

        private int _ID;	//ID

        private string _ProjectName;	//项目名称

        private string _OriginalCostBase;

        private string _BookValue;	//账面净值

        #region Getter & Setter

        /// <summary>
        /// Kept as a string, unlike the int ID, so a missing link shows up as null rather than
        /// zero.
        /// </summary>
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
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; RaisePropertyChanged("ProjectName"); }
        }
        /// <summary>
        /// Amounts are held as text, so empty or non-numeric input is stored as entered and must be
        /// parsed wherever it is summed.
        /// </summary>
        public string OriginalCostBase
        {
            get { return _OriginalCostBase; }
            // The name passed to RaisePropertyChanged must match the property name exactly, or
            // bindings to it stop updating.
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
