using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Return main record. Each setter raises a change notice whether or not the value changed.
    /// </summary>
    public class UC_SB_GY_SBZBEntity : BaseEntity
    {
        private System.String _Remark;
        public System.String Remark
        {
            get { return this._Remark; }
            set
            {
                this._Remark = value;
                this.RaisePropertyChanged("Remark");
            }
        }

        private System.String _ReturnCategory;
        public System.String ReturnCategory
        {
            get { return this._ReturnCategory; }
            set
            {
                this._ReturnCategory = value;
                this.RaisePropertyChanged("ReturnCategory");
            }
        }

        private System.String _RecordId;
        public System.String RecordId
        {
            get { return this._RecordId; }
            set
            {
                this._RecordId = value;
                this.RaisePropertyChanged("RecordId");
            }
        }

    }
}
