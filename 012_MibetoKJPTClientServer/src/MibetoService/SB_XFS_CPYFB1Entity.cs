namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_CPYFB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public partial class SB_XFS_CPYFB1Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WarehouseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> WarehouseSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QuotaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriorYearAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepositField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CY")]
        public System.Nullable<decimal> CY {
            get {
                return this.BalanceField;
            }
            set {
                if ((this.BalanceField.Equals(value) != true)) {
                    this.BalanceField = value;
                    this.RaisePropertyChanged("CY");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QY")]
        public System.Nullable<decimal> QY {
            get {
                return this.QuotaField;
            }
            set {
                if ((this.QuotaField.Equals(value) != true)) {
                    this.QuotaField = value;
                    this.RaisePropertyChanged("QY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RHY")]
        public System.Nullable<decimal> RHY {
            get {
                return this.IncomeField;
            }
            set {
                if ((this.IncomeField.Equals(value) != true)) {
                    this.IncomeField = value;
                    this.RaisePropertyChanged("RHY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RLY")]
        public System.Nullable<decimal> RLY {
            get {
                return this.ExpenseField;
            }
            set {
                if ((this.ExpenseField.Equals(value) != true)) {
                    this.ExpenseField = value;
                    this.RaisePropertyChanged("RLY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SNY")]
        public System.Nullable<decimal> SNY {
            get {
                return this.PriorYearAmountField;
            }
            set {
                if ((this.PriorYearAmountField.Equals(value) != true)) {
                    this.PriorYearAmountField = value;
                    this.RaisePropertyChanged("SNY");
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
    }
}
