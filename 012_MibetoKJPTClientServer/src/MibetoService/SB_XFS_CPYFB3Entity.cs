namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_CPYFB3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public partial class SB_XFS_CPYFB3Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WarehouseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> WarehouseSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepositField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxItemAmount9Field;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.WarehouseCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.WarehouseCodeField, value) != true)) {
                    this.WarehouseCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.WarehouseSequenceField;
            }
            set {
                if ((this.WarehouseSequenceField.Equals(value) != true)) {
                    this.WarehouseSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HJ")]
        public System.Nullable<decimal> HJ {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("HJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.DepositField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositField, value) != true)) {
                    this.DepositField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM1")]
        public System.Nullable<decimal> ZSPM1 {
            get {
                return this.TaxItemAmount1Field;
            }
            set {
                if ((this.TaxItemAmount1Field.Equals(value) != true)) {
                    this.TaxItemAmount1Field = value;
                    this.RaisePropertyChanged("ZSPM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM10")]
        public System.Nullable<decimal> ZSPM10 {
            get {
                return this.TaxItemAmount10Field;
            }
            set {
                if ((this.TaxItemAmount10Field.Equals(value) != true)) {
                    this.TaxItemAmount10Field = value;
                    this.RaisePropertyChanged("ZSPM10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM11")]
        public System.Nullable<decimal> ZSPM11 {
            get {
                return this.TaxItemAmount11Field;
            }
            set {
                if ((this.TaxItemAmount11Field.Equals(value) != true)) {
                    this.TaxItemAmount11Field = value;
                    this.RaisePropertyChanged("ZSPM11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM12")]
        public System.Nullable<decimal> ZSPM12 {
            get {
                return this.TaxItemAmount12Field;
            }
            set {
                if ((this.TaxItemAmount12Field.Equals(value) != true)) {
                    this.TaxItemAmount12Field = value;
                    this.RaisePropertyChanged("ZSPM12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM13")]
        public System.Nullable<decimal> ZSPM13 {
            get {
                return this.TaxItemAmount13Field;
            }
            set {
                if ((this.TaxItemAmount13Field.Equals(value) != true)) {
                    this.TaxItemAmount13Field = value;
                    this.RaisePropertyChanged("ZSPM13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM14")]
        public System.Nullable<decimal> ZSPM14 {
            get {
                return this.TaxItemAmount14Field;
            }
            set {
                if ((this.TaxItemAmount14Field.Equals(value) != true)) {
                    this.TaxItemAmount14Field = value;
                    this.RaisePropertyChanged("ZSPM14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM15")]
        public System.Nullable<decimal> ZSPM15 {
            get {
                return this.TaxItemAmount15Field;
            }
            set {
                if ((this.TaxItemAmount15Field.Equals(value) != true)) {
                    this.TaxItemAmount15Field = value;
                    this.RaisePropertyChanged("ZSPM15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM16")]
        public System.Nullable<decimal> ZSPM16 {
            get {
                return this.TaxItemAmount16Field;
            }
            set {
                if ((this.TaxItemAmount16Field.Equals(value) != true)) {
                    this.TaxItemAmount16Field = value;
                    this.RaisePropertyChanged("ZSPM16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM17")]
        public System.Nullable<decimal> ZSPM17 {
            get {
                return this.TaxItemAmount17Field;
            }
            set {
                if ((this.TaxItemAmount17Field.Equals(value) != true)) {
                    this.TaxItemAmount17Field = value;
                    this.RaisePropertyChanged("ZSPM17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM18")]
        public System.Nullable<decimal> ZSPM18 {
            get {
                return this.TaxItemAmount18Field;
            }
            set {
                if ((this.TaxItemAmount18Field.Equals(value) != true)) {
                    this.TaxItemAmount18Field = value;
                    this.RaisePropertyChanged("ZSPM18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM19")]
        public System.Nullable<decimal> ZSPM19 {
            get {
                return this.TaxItemAmount19Field;
            }
            set {
                if ((this.TaxItemAmount19Field.Equals(value) != true)) {
                    this.TaxItemAmount19Field = value;
                    this.RaisePropertyChanged("ZSPM19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM2")]
        public System.Nullable<decimal> ZSPM2 {
            get {
                return this.TaxItemAmount2Field;
            }
            set {
                if ((this.TaxItemAmount2Field.Equals(value) != true)) {
                    this.TaxItemAmount2Field = value;
                    this.RaisePropertyChanged("ZSPM2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM20")]
        public System.Nullable<decimal> ZSPM20 {
            get {
                return this.TaxItemAmount20Field;
            }
            set {
                if ((this.TaxItemAmount20Field.Equals(value) != true)) {
                    this.TaxItemAmount20Field = value;
                    this.RaisePropertyChanged("ZSPM20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM3")]
        public System.Nullable<decimal> ZSPM3 {
            get {
                return this.TaxItemAmount3Field;
            }
            set {
                if ((this.TaxItemAmount3Field.Equals(value) != true)) {
                    this.TaxItemAmount3Field = value;
                    this.RaisePropertyChanged("ZSPM3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM4")]
        public System.Nullable<decimal> ZSPM4 {
            get {
                return this.TaxItemAmount4Field;
            }
            set {
                if ((this.TaxItemAmount4Field.Equals(value) != true)) {
                    this.TaxItemAmount4Field = value;
                    this.RaisePropertyChanged("ZSPM4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM5")]
        public System.Nullable<decimal> ZSPM5 {
            get {
                return this.TaxItemAmount5Field;
            }
            set {
                if ((this.TaxItemAmount5Field.Equals(value) != true)) {
                    this.TaxItemAmount5Field = value;
                    this.RaisePropertyChanged("ZSPM5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM6")]
        public System.Nullable<decimal> ZSPM6 {
            get {
                return this.TaxItemAmount6Field;
            }
            set {
                if ((this.TaxItemAmount6Field.Equals(value) != true)) {
                    this.TaxItemAmount6Field = value;
                    this.RaisePropertyChanged("ZSPM6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM7")]
        public System.Nullable<decimal> ZSPM7 {
            get {
                return this.TaxItemAmount7Field;
            }
            set {
                if ((this.TaxItemAmount7Field.Equals(value) != true)) {
                    this.TaxItemAmount7Field = value;
                    this.RaisePropertyChanged("ZSPM7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM8")]
        public System.Nullable<decimal> ZSPM8 {
            get {
                return this.TaxItemAmount8Field;
            }
            set {
                if ((this.TaxItemAmount8Field.Equals(value) != true)) {
                    this.TaxItemAmount8Field = value;
                    this.RaisePropertyChanged("ZSPM8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSPM9")]
        public System.Nullable<decimal> ZSPM9 {
            get {
                return this.TaxItemAmount9Field;
            }
            set {
                if ((this.TaxItemAmount9Field.Equals(value) != true)) {
                    this.TaxItemAmount9Field = value;
                    this.RaisePropertyChanged("ZSPM9");
                }
            }
        }
    }
}
