using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Foreign and domestic amount pairs, stored as strings. Each setter raises a change notice
    /// carrying the property name.
    /// </summary>
    public class UC_SB_SKWGLRFPEntity : BaseEntity
    {
        private System.String _OperationDimensionCode;
        public System.String OperationDimensionCode
        {
            get { return this._OperationDimensionCode; }
            set
            {
                this._OperationDimensionCode = value;
                this.RaisePropertyChanged("OperationDimensionCode");
            }
        }

        /// <summary>
        /// Nullable sequence, so null means it was never set.
        /// </summary>
        private System.Nullable<Int32> _OperationDimensionSeq;
        public System.Nullable<Int32> OperationDimensionSeq
        {
            get { return this._OperationDimensionSeq; }
            set
            {
                this._OperationDimensionSeq = value;
                this.RaisePropertyChanged("OperationDimensionSeq");
            }
        }

        private System.String _Updater;
        public System.String Updater
        {
            get { return this._Updater; }
            set
            {
                this._Updater = value;
                this.RaisePropertyChanged("Updater");
            }
        }

        private System.String _UpdateTime;
        public System.String UpdateTime
        {
            get { return this._UpdateTime; }
            set
            {
                this._UpdateTime = value;
                this.RaisePropertyChanged("UpdateTime");
            }
        }

        private System.String _ForeignAmount1;
        public System.String ForeignAmount1
        {
            get { return this._ForeignAmount1; }
            set
            {
                this._ForeignAmount1 = value;
                this.RaisePropertyChanged("ForeignAmount1");
            }
        }

        private System.String _ForeignAmount2;
        public System.String ForeignAmount2
        {
            get { return this._ForeignAmount2; }
            set
            {
                this._ForeignAmount2 = value;
                this.RaisePropertyChanged("ForeignAmount2");
            }
        }

        private System.String _DomesticAmount1;
        public System.String DomesticAmount1
        {
            get { return this._DomesticAmount1; }
            set
            {
                this._DomesticAmount1 = value;
                this.RaisePropertyChanged("DomesticAmount1");
            }
        }

        private System.String _DomesticAmount2;
        public System.String DomesticAmount2
        {
            get { return this._DomesticAmount2; }
            set
            {
                this._DomesticAmount2 = value;
                this.RaisePropertyChanged("DomesticAmount2");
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
