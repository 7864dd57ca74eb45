namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA104000Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA104000Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FinancialExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FinancialExpenseExcludedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OrgSeqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ManagementExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ManagementExpenseExcludedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdaterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalesExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SalesExpenseExcludedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CWFY")]
        public System.Nullable<decimal> CWFY {
            get {
                return this.FinancialExpenseField;
            }
            set {
                if ((this.FinancialExpenseField.Equals(value) != true)) {
                    this.FinancialExpenseField = value;
                    this.RaisePropertyChanged("CWFY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CWFYJWZF")]
        public System.Nullable<decimal> CWFYJWZF {
            get {
                return this.FinancialExpenseExcludedField;
            }
            set {
                if ((this.FinancialExpenseExcludedField.Equals(value) != true)) {
                    this.FinancialExpenseExcludedField = value;
                    this.RaisePropertyChanged("CWFYJWZF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OrgCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgCodeField, value) != true)) {
                    this.OrgCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OrgSeqField;
            }
            set {
                if ((this.OrgSeqField.Equals(value) != true)) {
                    this.OrgSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GLFY")]
        public System.Nullable<decimal> GLFY {
            get {
                return this.ManagementExpenseField;
            }
            set {
                if ((this.ManagementExpenseField.Equals(value) != true)) {
                    this.ManagementExpenseField = value;
                    this.RaisePropertyChanged("GLFY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GLFYJWZF")]
        public System.Nullable<decimal> GLFYJWZF {
            get {
                return this.ManagementExpenseExcludedField;
            }
            set {
                if ((this.ManagementExpenseExcludedField.Equals(value) != true)) {
                    this.ManagementExpenseExcludedField = value;
                    this.RaisePropertyChanged("GLFYJWZF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdaterField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdaterField, value) != true)) {
                    this.UpdaterField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((this.UpdateTimeField.Equals(value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowNoField;
            }
            set {
                if ((object.ReferenceEquals(this.RowNoField, value) != true)) {
                    this.RowNoField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectField, value) != true)) {
                    this.ProjectField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSFY")]
        public System.Nullable<decimal> XSFY {
            get {
                return this.SalesExpenseField;
            }
            set {
                if ((this.SalesExpenseField.Equals(value) != true)) {
                    this.SalesExpenseField = value;
                    this.RaisePropertyChanged("XSFY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSFYJWZF")]
        public System.Nullable<decimal> XSFYJWZF {
            get {
                return this.SalesExpenseExcludedField;
            }
            set {
                if ((this.SalesExpenseExcludedField.Equals(value) != true)) {
                    this.SalesExpenseExcludedField = value;
                    this.RaisePropertyChanged("XSFYJWZF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
