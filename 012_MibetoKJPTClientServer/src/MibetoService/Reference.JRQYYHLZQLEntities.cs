namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SB_JRQYCWBB_YHL_LRBEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_JRQYCWBB_YHL_LRBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CurrentAmountField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CurrentAmountAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> ColumnIndexField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SNJEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SNJE1Field;
        
        [System.Runtime.Serialization.OptionalField]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM")]
        public string BBXMBM {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM1")]
        public string BBXMBM1 {
            get {
                return this.ItemCodeAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeAltField, value) != true)) {
                    this.ItemCodeAltField = value;
                    this.RaisePropertyChanged("BBXMBM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC")]
        public string BBXMMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.ItemNameAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameAltField, value) != true)) {
                    this.ItemNameAltField = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BQJE")]
        public System.Nullable<decimal> BQJE {
            get {
                return this.CurrentAmountField;
            }
            set {
                if ((this.CurrentAmountField.Equals(value) != true)) {
                    this.CurrentAmountField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BQJE1")]
        public System.Nullable<decimal> BQJE1 {
            get {
                return this.CurrentAmountAltField;
            }
            set {
                if ((this.CurrentAmountAltField.Equals(value) != true)) {
                    this.CurrentAmountAltField = value;
                    this.RaisePropertyChanged("BQJE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> SNJE {
            get {
                return this.SNJEField;
            }
            set {
                if ((this.SNJEField.Equals(value) != true)) {
                    this.SNJEField = value;
                    this.RaisePropertyChanged("SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> SNJE1 {
            get {
                return this.SNJE1Field;
            }
            set {
                if ((this.SNJE1Field.Equals(value) != true)) {
                    this.SNJE1Field = value;
                    this.RaisePropertyChanged("SNJE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SB_JRQYCWBB_YHL_SYZQYBDBEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SB_JRQYCWBB_YHL_SYZQYBDBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> ColumnIndexField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GrantedCapitalCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> JKCG_SNJEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> OtherEquityCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> QT_SNJEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> ShareholderEquityCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> ShareholderEquityPriorField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> PaidInCapitalCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SSZB_SNJEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> TotalEquityCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> TotalEquityPriorField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> UndistributedProfitCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> WFPLR_SNJEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GeneralRiskReserveCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GeneralRiskReservePriorField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> OperatingReserveCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> OperatingReservePriorField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CapitalReserveCurrentField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CapitalReservePriorField;
        
        [System.Runtime.Serialization.OptionalField]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM")]
        public string BBXMBM {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC")]
        public string BBXMMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "JKCG_BNJE")]
        public System.Nullable<decimal> JKCG_BNJE {
            get {
                return this.GrantedCapitalCurrentField;
            }
            set {
                if ((this.GrantedCapitalCurrentField.Equals(value) != true)) {
                    this.GrantedCapitalCurrentField = value;
                    this.RaisePropertyChanged("JKCG_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> JKCG_SNJE {
            get {
                return this.JKCG_SNJEField;
            }
            set {
                if ((this.JKCG_SNJEField.Equals(value) != true)) {
                    this.JKCG_SNJEField = value;
                    this.RaisePropertyChanged("JKCG_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "QT_BNJE")]
        public System.Nullable<decimal> QT_BNJE {
            get {
                return this.OtherEquityCurrentField;
            }
            set {
                if ((this.OtherEquityCurrentField.Equals(value) != true)) {
                    this.OtherEquityCurrentField = value;
                    this.RaisePropertyChanged("QT_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> QT_SNJE {
            get {
                return this.QT_SNJEField;
            }
            set {
                if ((this.QT_SNJEField.Equals(value) != true)) {
                    this.QT_SNJEField = value;
                    this.RaisePropertyChanged("QT_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SSGDQY_BNJE")]
        public System.Nullable<decimal> SSGDQY_BNJE {
            get {
                return this.ShareholderEquityCurrentField;
            }
            set {
                if ((this.ShareholderEquityCurrentField.Equals(value) != true)) {
                    this.ShareholderEquityCurrentField = value;
                    this.RaisePropertyChanged("SSGDQY_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SSGDQY_SNJE")]
        public System.Nullable<decimal> SSGDQY_SNJE {
            get {
                return this.ShareholderEquityPriorField;
            }
            set {
                if ((this.ShareholderEquityPriorField.Equals(value) != true)) {
                    this.ShareholderEquityPriorField = value;
                    this.RaisePropertyChanged("SSGDQY_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SSZB_BNJE")]
        public System.Nullable<decimal> SSZB_BNJE {
            get {
                return this.PaidInCapitalCurrentField;
            }
            set {
                if ((this.PaidInCapitalCurrentField.Equals(value) != true)) {
                    this.PaidInCapitalCurrentField = value;
                    this.RaisePropertyChanged("SSZB_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> SSZB_SNJE {
            get {
                return this.SSZB_SNJEField;
            }
            set {
                if ((this.SSZB_SNJEField.Equals(value) != true)) {
                    this.SSZB_SNJEField = value;
                    this.RaisePropertyChanged("SSZB_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SSZQYHJ_BNJE")]
        public System.Nullable<decimal> SSZQYHJ_BNJE {
            get {
                return this.TotalEquityCurrentField;
            }
            set {
                if ((this.TotalEquityCurrentField.Equals(value) != true)) {
                    this.TotalEquityCurrentField = value;
                    this.RaisePropertyChanged("SSZQYHJ_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SSZQYHJ_SNJE")]
        public System.Nullable<decimal> SSZQYHJ_SNJE {
            get {
                return this.TotalEquityPriorField;
            }
            set {
                if ((this.TotalEquityPriorField.Equals(value) != true)) {
                    this.TotalEquityPriorField = value;
                    this.RaisePropertyChanged("SSZQYHJ_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "WFPLR_BNJE")]
        public System.Nullable<decimal> WFPLR_BNJE {
            get {
                return this.UndistributedProfitCurrentField;
            }
            set {
                if ((this.UndistributedProfitCurrentField.Equals(value) != true)) {
                    this.UndistributedProfitCurrentField = value;
                    this.RaisePropertyChanged("WFPLR_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> WFPLR_SNJE {
            get {
                return this.WFPLR_SNJEField;
            }
            set {
                if ((this.WFPLR_SNJEField.Equals(value) != true)) {
                    this.WFPLR_SNJEField = value;
                    this.RaisePropertyChanged("WFPLR_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "YBFXZB_BNJE")]
        public System.Nullable<decimal> YBFXZB_BNJE {
            get {
                return this.GeneralRiskReserveCurrentField;
            }
            set {
                if ((this.GeneralRiskReserveCurrentField.Equals(value) != true)) {
                    this.GeneralRiskReserveCurrentField = value;
                    this.RaisePropertyChanged("YBFXZB_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "YBFXZB_SNJE")]
        public System.Nullable<decimal> YBFXZB_SNJE {
            get {
                return this.GeneralRiskReservePriorField;
            }
            set {
                if ((this.GeneralRiskReservePriorField.Equals(value) != true)) {
                    this.GeneralRiskReservePriorField = value;
                    this.RaisePropertyChanged("YBFXZB_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "YYGJ_BNJE")]
        public System.Nullable<decimal> YYGJ_BNJE {
            get {
                return this.OperatingReserveCurrentField;
            }
            set {
                if ((this.OperatingReserveCurrentField.Equals(value) != true)) {
                    this.OperatingReserveCurrentField = value;
                    this.RaisePropertyChanged("YYGJ_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "YYGJ_SNJE")]
        public System.Nullable<decimal> YYGJ_SNJE {
            get {
                return this.OperatingReservePriorField;
            }
            set {
                if ((this.OperatingReservePriorField.Equals(value) != true)) {
                    this.OperatingReservePriorField = value;
                    this.RaisePropertyChanged("YYGJ_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ZBGJ_BNJE")]
        public System.Nullable<decimal> ZBGJ_BNJE {
            get {
                return this.CapitalReserveCurrentField;
            }
            set {
                if ((this.CapitalReserveCurrentField.Equals(value) != true)) {
                    this.CapitalReserveCurrentField = value;
                    this.RaisePropertyChanged("ZBGJ_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ZBGJ_SNJE")]
        public System.Nullable<decimal> ZBGJ_SNJE {
            get {
                return this.CapitalReservePriorField;
            }
            set {
                if ((this.CapitalReservePriorField.Equals(value) != true)) {
                    this.CapitalReservePriorField = value;
                    this.RaisePropertyChanged("ZBGJ_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SB_JRQYCWBB_YHL_XJLLBEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SB_JRQYCWBB_YHL_XJLLBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CurrentAmountField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CurrentAmountAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> ColumnIndexField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SNJEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SNJE1Field;
        
        [System.Runtime.Serialization.OptionalField]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM")]
        public string BBXMBM {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM1")]
        public string BBXMBM1 {
            get {
                return this.ItemCodeAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeAltField, value) != true)) {
                    this.ItemCodeAltField = value;
                    this.RaisePropertyChanged("BBXMBM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC")]
        public string BBXMMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.ItemNameAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameAltField, value) != true)) {
                    this.ItemNameAltField = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BQJE")]
        public System.Nullable<decimal> BQJE {
            get {
                return this.CurrentAmountField;
            }
            set {
                if ((this.CurrentAmountField.Equals(value) != true)) {
                    this.CurrentAmountField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BQJE1")]
        public System.Nullable<decimal> BQJE1 {
            get {
                return this.CurrentAmountAltField;
            }
            set {
                if ((this.CurrentAmountAltField.Equals(value) != true)) {
                    this.CurrentAmountAltField = value;
                    this.RaisePropertyChanged("BQJE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> SNJE {
            get {
                return this.SNJEField;
            }
            set {
                if ((this.SNJEField.Equals(value) != true)) {
                    this.SNJEField = value;
                    this.RaisePropertyChanged("SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> SNJE1 {
            get {
                return this.SNJE1Field;
            }
            set {
                if ((this.SNJE1Field.Equals(value) != true)) {
                    this.SNJE1Field = value;
                    this.RaisePropertyChanged("SNJE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SB_JRQYCWBB_YHL_ZCFZBEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_JRQYCWBB_YHL_ZCFZBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeSecondField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameSecondField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> ColumnIndexField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> NCYE1Field;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> NCYE2Field;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> ClosingBalanceField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> ClosingBalanceAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM1")]
        public string BBXMBM1 {
            get {
                return this.ItemCodeAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeAltField, value) != true)) {
                    this.ItemCodeAltField = value;
                    this.RaisePropertyChanged("BBXMBM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM2")]
        public string BBXMBM2 {
            get {
                return this.ItemCodeSecondField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeSecondField, value) != true)) {
                    this.ItemCodeSecondField = value;
                    this.RaisePropertyChanged("BBXMBM2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.ItemNameAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameAltField, value) != true)) {
                    this.ItemNameAltField = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC2")]
        public string BBXMMC2 {
            get {
                return this.ItemNameSecondField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameSecondField, value) != true)) {
                    this.ItemNameSecondField = value;
                    this.RaisePropertyChanged("BBXMMC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> NCYE1 {
            get {
                return this.NCYE1Field;
            }
            set {
                if ((this.NCYE1Field.Equals(value) != true)) {
                    this.NCYE1Field = value;
                    this.RaisePropertyChanged("NCYE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> NCYE2 {
            get {
                return this.NCYE2Field;
            }
            set {
                if ((this.NCYE2Field.Equals(value) != true)) {
                    this.NCYE2Field = value;
                    this.RaisePropertyChanged("NCYE2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "QMYE1")]
        public System.Nullable<decimal> QMYE1 {
            get {
                return this.ClosingBalanceField;
            }
            set {
                if ((this.ClosingBalanceField.Equals(value) != true)) {
                    this.ClosingBalanceField = value;
                    this.RaisePropertyChanged("QMYE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "QMYE2")]
        public System.Nullable<decimal> QMYE2 {
            get {
                return this.ClosingBalanceAltField;
            }
            set {
                if ((this.ClosingBalanceAltField.Equals(value) != true)) {
                    this.ClosingBalanceAltField = value;
                    this.RaisePropertyChanged("QMYE2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SB_JRQYCWBB_ZQL_LRBEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_JRQYCWBB_ZQL_LRBEntity : BaseEntity {
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemCodeAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ItemNameAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CurrentAmountField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> CurrentAmountAltField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ColumnCodeField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> ColumnIndexField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SNJEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SNJE1Field;
        
        [System.Runtime.Serialization.OptionalField]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM")]
        public string BBXMBM {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMBM1")]
        public string BBXMBM1 {
            get {
                return this.ItemCodeAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeAltField, value) != true)) {
                    this.ItemCodeAltField = value;
                    this.RaisePropertyChanged("BBXMBM1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC")]
        public string BBXMMC {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "BBXMMC1")]
        public string BBXMMC1 {
            get {
                return this.ItemNameAltField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameAltField, value) != true)) {
                    this.ItemNameAltField = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "BQJE")]
        public System.Nullable<decimal> BQJE {
            get {
                return this.CurrentAmountField;
            }
            set {
                if ((this.CurrentAmountField.Equals(value) != true)) {
                    this.CurrentAmountField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "BQJE1")]
        public System.Nullable<decimal> BQJE1 {
            get {
                return this.CurrentAmountAltField;
            }
            set {
                if ((this.CurrentAmountAltField.Equals(value) != true)) {
                    this.CurrentAmountAltField = value;
                    this.RaisePropertyChanged("BQJE1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDBH")]
        public string CZWDBH {
            get {
                return this.ColumnCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnCodeField, value) != true)) {
                    this.ColumnCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.ColumnIndexField;
            }
            set {
                if ((this.ColumnIndexField.Equals(value) != true)) {
                    this.ColumnIndexField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> SNJE {
            get {
                return this.SNJEField;
            }
            set {
                if ((this.SNJEField.Equals(value) != true)) {
                    this.SNJEField = value;
                    this.RaisePropertyChanged("SNJE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public System.Nullable<decimal> SNJE1 {
            get {
                return this.SNJE1Field;
            }
            set {
                if ((this.SNJE1Field.Equals(value) != true)) {
                    this.SNJE1Field = value;
                    this.RaisePropertyChanged("SNJE1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
