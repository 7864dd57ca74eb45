using System;


namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Asset acquisition row for the receiving side, with original tax value and book value as
    /// text.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZCSG_SREntity : BaseEntity
    {
        private string _ParentId;

        private string _Remarks;

        /// <summary>
        /// Unlike the other rows, the ID here is nullable, so an unsaved row can hold null instead
        /// of 0; callers must check HasValue before reading it.
        /// </summary>
        private Nullable<int> _ID;	//ID

        private string _ProjectType;	//项目类型

        private string _ProjectName;	//项目名称

        private string _OriginalTaxValue;

        private string _BookValue;	//账面净值

        private string _TransferorTaxUnit;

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
        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// Free-text project type; no list of allowed values is enforced here.
        /// </summary>
        public string ProjectType
        {
            get { return _ProjectType; }
            set { _ProjectType = value; RaisePropertyChanged("ProjectType"); }
        }
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; RaisePropertyChanged("ProjectName"); }
        }
        /// <summary>
        /// Original tax value and book value are independent strings; nothing here compares or
        /// derives one from the other.
        /// </summary>
        public string OriginalTaxValue
        {
            get { return _OriginalTaxValue; }
            set { _OriginalTaxValue = value; RaisePropertyChanged("OriginalTaxValue"); }
        }
        public string BookValue
        {
            get { return _BookValue; }
            set { _BookValue = value; RaisePropertyChanged("BookValue"); }
        }
        public string TransferorTaxUnit
        {
            get { return _TransferorTaxUnit; }
            set { _TransferorTaxUnit = value; RaisePropertyChanged("TransferorTaxUnit"); }
        }

        #endregion
    }
}
