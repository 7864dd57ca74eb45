using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Master-table form of the amount record, with a nullable Id in place of the dimension and
    /// update fields.
    /// </summary>
    public class M_SKWGLRFPEntity : BaseEntity
    {
        /// <summary>
        /// Null until an identifier is assigned.
        /// </summary>
        private System.Nullable<Int32> _Id;

        public System.Nullable<Int32> Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this.RaisePropertyChanged("Id");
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
