namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105000Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA105000Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OrgSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdaterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DecreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IncreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZJEField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OrgCode {
            get {
                return this.OrgCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgCodeField, value) != true)) {
                    this.OrgCodeField = value;
                    this.RaisePropertyChanged("OrgCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OrgSeq {
            get {
                return this.OrgSeqField;
            }
            set {
                if ((this.OrgSeqField.Equals(value) != true)) {
                    this.OrgSeqField = value;
                    this.RaisePropertyChanged("OrgSeq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string Updater {
            get {
                return this.UpdaterField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdaterField, value) != true)) {
                    this.UpdaterField = value;
                    this.RaisePropertyChanged("Updater");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdateTime {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((this.UpdateTimeField.Equals(value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("UpdateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowNo {
            get {
                return this.RowNoField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNoField, value) != true)) {
                    this.RowNoField = value;
                    this.RaisePropertyChanged("RowNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSJE {
            get {
                return this.SSJEField;
            }
            set {
                if ((this.SSJEField.Equals(value) != true)) {
                    this.SSJEField = value;
                    this.RaisePropertyChanged("SSJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TJJE")]
        public System.Nullable<decimal> DecreaseAmount {
            get {
                return this.DecreaseAmountField;
            }
            set {
                if ((this.DecreaseAmountField.Equals(value) != true)) {
                    this.DecreaseAmountField = value;
                    this.RaisePropertyChanged("DecreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TZJE")]
        public System.Nullable<decimal> IncreaseAmount {
            get {
                return this.IncreaseAmountField;
            }
            set {
                if ((this.IncreaseAmountField.Equals(value) != true)) {
                    this.IncreaseAmountField = value;
                    this.RaisePropertyChanged("IncreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string Project {
            get {
                return this.ProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectField, value) != true)) {
                    this.ProjectField = value;
                    this.RaisePropertyChanged("Project");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ZZJE {
            get {
                return this.ZZJEField;
            }
            set {
                if ((this.ZZJEField.Equals(value) != true)) {
                    this.ZZJEField = value;
                    this.RaisePropertyChanged("ZZJE");
                }
            }
        }
    }
}
