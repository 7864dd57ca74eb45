namespace Mibeto.KJPT.Client.Server.CWBBService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommonSaveFinancialStatementEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class CommonSaveFinancialStatementEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_BTEntity HeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity SB_SBZBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_10LEntity[] listSB_CWBB_GY_10LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_11LEntity[] listSB_CWBB_GY_11LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_12LEntity[] listSB_CWBB_GY_12LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_13LEntity[] listSB_CWBB_GY_13LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_14LEntity[] listSB_CWBB_GY_14LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_15LEntity[] listSB_CWBB_GY_15LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_16LEntity[] listSB_CWBB_GY_16LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_17LEntity[] listSB_CWBB_GY_17LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_18LEntity[] listSB_CWBB_GY_18LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_19LEntity[] listSB_CWBB_GY_19LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_1LEntity[] listSB_CWBB_GY_1LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_20LEntity[] listSB_CWBB_GY_20LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_21LEntity[] listSB_CWBB_GY_21LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_22LEntity[] listSB_CWBB_GY_22LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_23LEntity[] listSB_CWBB_GY_23LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_24LEntity[] listSB_CWBB_GY_24LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_25LEntity[] listSB_CWBB_GY_25LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_26LEntity[] listSB_CWBB_GY_26LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_27LEntity[] listSB_CWBB_GY_27LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_28LEntity[] listSB_CWBB_GY_28LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_29LEntity[] listSB_CWBB_GY_29LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_2LEntity[] listSB_CWBB_GY_2LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_30LEntity[] listSB_CWBB_GY_30LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_3LEntity[] listSB_CWBB_GY_3LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_4LEntity[] listSB_CWBB_GY_4LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_5LEntity[] listSB_CWBB_GY_5LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_6LEntity[] listSB_CWBB_GY_6LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_7LEntity[] listSB_CWBB_GY_7LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_8LEntity[] listSB_CWBB_GY_8LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_9LEntity[] listSB_CWBB_GY_9LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity DeclarationRecordField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SB_CWBB_GY_BT")]
        public SB_CWBB_GY_BTEntity SB_CWBB_GY_BT {
            get {
                return this.HeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.HeaderField, value) != true)) {
                    this.HeaderField = value;
                    this.RaisePropertyChanged("SB_CWBB_GY_BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity SB_SBZBEntity {
            get {
                return this.SB_SBZBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_SBZBEntityField, value) != true)) {
                    this.SB_SBZBEntityField = value;
                    this.RaisePropertyChanged("SB_SBZBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_10LEntity[] listSB_CWBB_GY_10L {
            get {
                return this.listSB_CWBB_GY_10LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_10LField, value) != true)) {
                    this.listSB_CWBB_GY_10LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_10L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_11LEntity[] listSB_CWBB_GY_11L {
            get {
                return this.listSB_CWBB_GY_11LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_11LField, value) != true)) {
                    this.listSB_CWBB_GY_11LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_11L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_12LEntity[] listSB_CWBB_GY_12L {
            get {
                return this.listSB_CWBB_GY_12LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_12LField, value) != true)) {
                    this.listSB_CWBB_GY_12LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_12L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_13LEntity[] listSB_CWBB_GY_13L {
            get {
                return this.listSB_CWBB_GY_13LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_13LField, value) != true)) {
                    this.listSB_CWBB_GY_13LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_13L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_14LEntity[] listSB_CWBB_GY_14L {
            get {
                return this.listSB_CWBB_GY_14LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_14LField, value) != true)) {
                    this.listSB_CWBB_GY_14LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_14L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_15LEntity[] listSB_CWBB_GY_15L {
            get {
                return this.listSB_CWBB_GY_15LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_15LField, value) != true)) {
                    this.listSB_CWBB_GY_15LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_15L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_16LEntity[] listSB_CWBB_GY_16L {
            get {
                return this.listSB_CWBB_GY_16LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_16LField, value) != true)) {
                    this.listSB_CWBB_GY_16LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_16L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_17LEntity[] listSB_CWBB_GY_17L {
            get {
                return this.listSB_CWBB_GY_17LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_17LField, value) != true)) {
                    this.listSB_CWBB_GY_17LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_17L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_18LEntity[] listSB_CWBB_GY_18L {
            get {
                return this.listSB_CWBB_GY_18LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_18LField, value) != true)) {
                    this.listSB_CWBB_GY_18LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_18L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_19LEntity[] listSB_CWBB_GY_19L {
            get {
                return this.listSB_CWBB_GY_19LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_19LField, value) != true)) {
                    this.listSB_CWBB_GY_19LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_19L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_1LEntity[] listSB_CWBB_GY_1L {
            get {
                return this.listSB_CWBB_GY_1LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_1LField, value) != true)) {
                    this.listSB_CWBB_GY_1LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_1L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_20LEntity[] listSB_CWBB_GY_20L {
            get {
                return this.listSB_CWBB_GY_20LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_20LField, value) != true)) {
                    this.listSB_CWBB_GY_20LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_20L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_21LEntity[] listSB_CWBB_GY_21L {
            get {
                return this.listSB_CWBB_GY_21LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_21LField, value) != true)) {
                    this.listSB_CWBB_GY_21LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_21L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_22LEntity[] listSB_CWBB_GY_22L {
            get {
                return this.listSB_CWBB_GY_22LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_22LField, value) != true)) {
                    this.listSB_CWBB_GY_22LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_22L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_23LEntity[] listSB_CWBB_GY_23L {
            get {
                return this.listSB_CWBB_GY_23LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_23LField, value) != true)) {
                    this.listSB_CWBB_GY_23LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_23L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_24LEntity[] listSB_CWBB_GY_24L {
            get {
                return this.listSB_CWBB_GY_24LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_24LField, value) != true)) {
                    this.listSB_CWBB_GY_24LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_24L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_25LEntity[] listSB_CWBB_GY_25L {
            get {
                return this.listSB_CWBB_GY_25LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_25LField, value) != true)) {
                    this.listSB_CWBB_GY_25LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_25L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_26LEntity[] listSB_CWBB_GY_26L {
            get {
                return this.listSB_CWBB_GY_26LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_26LField, value) != true)) {
                    this.listSB_CWBB_GY_26LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_26L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_27LEntity[] listSB_CWBB_GY_27L {
            get {
                return this.listSB_CWBB_GY_27LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_27LField, value) != true)) {
                    this.listSB_CWBB_GY_27LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_27L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_28LEntity[] listSB_CWBB_GY_28L {
            get {
                return this.listSB_CWBB_GY_28LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_28LField, value) != true)) {
                    this.listSB_CWBB_GY_28LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_28L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_29LEntity[] listSB_CWBB_GY_29L {
            get {
                return this.listSB_CWBB_GY_29LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_29LField, value) != true)) {
                    this.listSB_CWBB_GY_29LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_29L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_2LEntity[] listSB_CWBB_GY_2L {
            get {
                return this.listSB_CWBB_GY_2LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_2LField, value) != true)) {
                    this.listSB_CWBB_GY_2LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_2L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_30LEntity[] listSB_CWBB_GY_30L {
            get {
                return this.listSB_CWBB_GY_30LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_30LField, value) != true)) {
                    this.listSB_CWBB_GY_30LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_30L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_3LEntity[] listSB_CWBB_GY_3L {
            get {
                return this.listSB_CWBB_GY_3LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_3LField, value) != true)) {
                    this.listSB_CWBB_GY_3LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_3L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_4LEntity[] listSB_CWBB_GY_4L {
            get {
                return this.listSB_CWBB_GY_4LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_4LField, value) != true)) {
                    this.listSB_CWBB_GY_4LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_4L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_5LEntity[] listSB_CWBB_GY_5L {
            get {
                return this.listSB_CWBB_GY_5LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_5LField, value) != true)) {
                    this.listSB_CWBB_GY_5LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_5L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_6LEntity[] listSB_CWBB_GY_6L {
            get {
                return this.listSB_CWBB_GY_6LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_6LField, value) != true)) {
                    this.listSB_CWBB_GY_6LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_6L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_7LEntity[] listSB_CWBB_GY_7L {
            get {
                return this.listSB_CWBB_GY_7LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_7LField, value) != true)) {
                    this.listSB_CWBB_GY_7LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_7L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_8LEntity[] listSB_CWBB_GY_8L {
            get {
                return this.listSB_CWBB_GY_8LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_8LField, value) != true)) {
                    this.listSB_CWBB_GY_8LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_8L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_9LEntity[] listSB_CWBB_GY_9L {
            get {
                return this.listSB_CWBB_GY_9LField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_GY_9LField, value) != true)) {
                    this.listSB_CWBB_GY_9LField = value;
                    this.RaisePropertyChanged("listSB_CWBB_GY_9L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.DeclarationRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclarationRecordField, value) != true)) {
                    this.DeclarationRecordField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreTaxIndicatorAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyTaxNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReportDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationIdField, value) != true)) {
                    this.OperationIdField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_SQZB_ZJ")]
        public string F_SQZB_ZJ {
            get {
                return this.PreTaxIndicatorAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.PreTaxIndicatorAmountField, value) != true)) {
                    this.PreTaxIndicatorAmountField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.CompanyTaxNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyTaxNumberField, value) != true)) {
                    this.CompanyTaxNumberField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSJSRQ")]
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.PeriodEndDateField;
            }
            set {
                if ((this.PeriodEndDateField.Equals(value) != true)) {
                    this.PeriodEndDateField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSKSRQ")]
        public System.Nullable<System.DateTime> SSKSRQ {
            get {
                return this.PeriodStartDateField;
            }
            set {
                if ((this.PeriodStartDateField.Equals(value) != true)) {
                    this.PeriodStartDateField = value;
                    this.RaisePropertyChanged("SSKSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBRQ")]
        public System.Nullable<System.DateTime> TBRQ {
            get {
                return this.ReportDateField;
            }
            set {
                if ((this.ReportDateField.Equals(value) != true)) {
                    this.ReportDateField = value;
                    this.RaisePropertyChanged("TBRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.ReportStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportStatusField, value) != true)) {
                    this.ReportStatusField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SBZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SBZBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeclarationCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SBBLB")]
        public string SBBLB {
            get {
                return this.DeclarationCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclarationCategoryField, value) != true)) {
                    this.DeclarationCategoryField = value;
                    this.RaisePropertyChanged("SBBLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.AmountField, value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
