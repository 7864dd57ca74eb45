using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Report template record. Every setter raises a change notice for the UI through BaseEntity,
    /// even when the value is unchanged.
    /// </summary>
    public class UC_SB_BBMBEntity : BaseEntity
    {
        private System.String _Updater;
        public System.String Updater
        {
            get { return this._Updater; }
            set
            {
                this._Updater = value;
                // The name passed must match the property name exactly, or bound views will not
                // refresh.
                this.RaisePropertyChanged("Updater");
            }
        }

        /// <summary>
        /// A DateTime here, while the other entities in this set store UpdateTime as a string.
        /// </summary>
        private System.DateTime _UpdateTime;
        public System.DateTime UpdateTime
        {
            get { return this._UpdateTime; }
            set
            {
                this._UpdateTime = value;
                this.RaisePropertyChanged("UpdateTime");
            }
        }

        private System.String _TemplateNo;
        public System.String TemplateNo
        {
            get { return this._TemplateNo; }
            set
            {
                this._TemplateNo = value;
                this.RaisePropertyChanged("TemplateNo");
            }
        }

        private System.String _TemplateType;
        public System.String TemplateType
        {
            get { return this._TemplateType; }
            set
            {
                this._TemplateType = value;
                this.RaisePropertyChanged("TemplateType");
            }
        }

        private System.String _TemplateName;
        public System.String TemplateName
        {
            get { return this._TemplateName; }
            set
            {
                this._TemplateName = value;
                this.RaisePropertyChanged("TemplateName");
            }
        }

        private System.String _TemplateContent;
        public System.String TemplateContent
        {
            get { return this._TemplateContent; }
            set
            {
                this._TemplateContent = value;
                this.RaisePropertyChanged("TemplateContent");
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
