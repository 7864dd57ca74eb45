namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_GLLWEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_GLLWEntity : Mibeto.KJPT.Client.Server.GLYWWLNBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PositionOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatedPartyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatedTransactionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatedTransactionContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TransactionRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TransactionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ProjectCode {
            get {
                return this.ProjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectCodeField, value) != true)) {
                    this.ProjectCodeField = value;
                    this.RaisePropertyChanged("ProjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string PositionCode {
            get {
                return this.PositionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionCodeField, value) != true)) {
                    this.PositionCodeField = value;
                    this.RaisePropertyChanged("PositionCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> PositionOrder {
            get {
                return this.PositionOrderField;
            }
            set {
                if ((this.PositionOrderField.Equals(value) != true)) {
                    this.PositionOrderField = value;
                    this.RaisePropertyChanged("PositionOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GLFMC")]
        public string RelatedPartyName {
            get {
                return this.RelatedPartyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RelatedPartyNameField, value) != true)) {
                    this.RelatedPartyNameField = value;
                    this.RaisePropertyChanged("RelatedPartyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GLJYLX")]
        public string RelatedTransactionType {
            get {
                return this.RelatedTransactionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RelatedTransactionTypeField, value) != true)) {
                    this.RelatedTransactionTypeField = value;
                    this.RaisePropertyChanged("RelatedTransactionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GLJYNR")]
        public string RelatedTransactionContent {
            get {
                return this.RelatedTransactionContentField;
            }
            set {
                if ((object.ReferenceEquals(this.RelatedTransactionContentField, value) != true)) {
                    this.RelatedTransactionContentField = value;
                    this.RaisePropertyChanged("RelatedTransactionContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public System.Nullable<short> Subtotal {
            get {
                return this.SubtotalField;
            }
            set {
                if ((this.SubtotalField.Equals(value) != true)) {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("Subtotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JYBL")]
        public System.Nullable<double> TransactionRatio {
            get {
                return this.TransactionRatioField;
            }
            set {
                if ((this.TransactionRatioField.Equals(value) != true)) {
                    this.TransactionRatioField = value;
                    this.RaisePropertyChanged("TransactionRatio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JYJE")]
        public System.Nullable<double> TransactionAmount {
            get {
                return this.TransactionAmountField;
            }
            set {
                if ((this.TransactionAmountField.Equals(value) != true)) {
                    this.TransactionAmountField = value;
                    this.RaisePropertyChanged("TransactionAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string IdentityNumber {
            get {
                return this.IdentityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityNumberField, value) != true)) {
                    this.IdentityNumberField = value;
                    this.RaisePropertyChanged("IdentityNumber");
                }
            }
        }
    }
}
