namespace Mibeto.KJPT.Client.Server.CWBBService {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_3LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_3LEntity : Mibeto.KJPT.Client.Server.CWBBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_4LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_4LEntity : Mibeto.KJPT.Client.Server.CWBBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((object.ReferenceEquals(this.L4Field, value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_5LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_5LEntity : Mibeto.KJPT.Client.Server.CWBBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((object.ReferenceEquals(this.L4Field, value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((object.ReferenceEquals(this.L5Field, value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_6LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_6LEntity : Mibeto.KJPT.Client.Server.CWBBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L6Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((object.ReferenceEquals(this.L4Field, value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((object.ReferenceEquals(this.L5Field, value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.L6Field;
            }
            set {
                if ((object.ReferenceEquals(this.L6Field, value) != true)) {
                    this.L6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_7LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_7LEntity : Mibeto.KJPT.Client.Server.CWBBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L6Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L7Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((object.ReferenceEquals(this.L4Field, value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((object.ReferenceEquals(this.L5Field, value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.L6Field;
            }
            set {
                if ((object.ReferenceEquals(this.L6Field, value) != true)) {
                    this.L6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.L7Field;
            }
            set {
                if ((object.ReferenceEquals(this.L7Field, value) != true)) {
                    this.L7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_GY_8LEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_8LEntity : Mibeto.KJPT.Client.Server.CWBBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L6Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L7Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L8Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MBMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L1")]
        public string L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1Field, value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L2")]
        public string L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((object.ReferenceEquals(this.L2Field, value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L3")]
        public string L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((object.ReferenceEquals(this.L3Field, value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L4")]
        public string L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((object.ReferenceEquals(this.L4Field, value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L5")]
        public string L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((object.ReferenceEquals(this.L5Field, value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L6")]
        public string L6 {
            get {
                return this.L6Field;
            }
            set {
                if ((object.ReferenceEquals(this.L6Field, value) != true)) {
                    this.L6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L7")]
        public string L7 {
            get {
                return this.L7Field;
            }
            set {
                if ((object.ReferenceEquals(this.L7Field, value) != true)) {
                    this.L7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="L8")]
        public string L8 {
            get {
                return this.L8Field;
            }
            set {
                if ((object.ReferenceEquals(this.L8Field, value) != true)) {
                    this.L8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MBMC {
            get {
                return this.MBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MBMCField, value) != true)) {
                    this.MBMCField = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
