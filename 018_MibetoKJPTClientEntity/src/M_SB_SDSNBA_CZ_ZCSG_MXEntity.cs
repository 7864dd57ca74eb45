namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Asset acquisition detail row with a tax base value per item, all as strings.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZCSG_MXEntity : BaseEntity
    {
        private string _ParentId;

        private string _Remarks;

        private int _ID;	//ID

        private string _TaxBaseValue;	//计税基础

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
        /// Text value; empty or null is stored unchanged and must be treated as missing by callers.
        /// </summary>
        public string TaxBaseValue
        {
            get { return _TaxBaseValue; }
            set { _TaxBaseValue = value; RaisePropertyChanged("TaxBaseValue"); }
        }
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; RaisePropertyChanged("ProjectName"); }
        }

        #endregion
    }
}
