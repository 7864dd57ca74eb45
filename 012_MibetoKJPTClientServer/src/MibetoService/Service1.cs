namespace Mibeto.KJPT.Client.Server.MibetoService {
    /// <summary>
    ///消息管理
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_XXJSGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class US_XXJSGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JSCSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSGJZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXFBGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        ///更新人
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        ///更新时间
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        ///接收次数(-1-全部)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JSCS {
            get {
                return this.JSCSField;
            }
            set {
                if ((this.JSCSField.Equals(value) != true)) {
                    this.JSCSField = value;
                    this.RaisePropertyChanged("JSCS");
                }
            }
        }
        
        /// <summary>
        ///接收关键字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSGJZ {
            get {
                return this.JSGJZField;
            }
            set {
                if ((object.ReferenceEquals(this.JSGJZField, value) != true)) {
                    this.JSGJZField = value;
                    this.RaisePropertyChanged("JSGJZ");
                }
            }
        }
        
        /// <summary>
        ///接收类型
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSLX {
            get {
                return this.JSLXField;
            }
            set {
                if ((object.ReferenceEquals(this.JSLXField, value) != true)) {
                    this.JSLXField = value;
                    this.RaisePropertyChanged("JSLX");
                }
            }
        }
        
        /// <summary>
        ///启用标志
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        /// <summary>
        ///发布管理_ZJ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXFBGL_ZJ {
            get {
                return this.XXFBGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.XXFBGL_ZJField, value) != true)) {
                    this.XXFBGL_ZJField = value;
                    this.RaisePropertyChanged("XXFBGL_ZJ");
                }
            }
        }
        
        /// <summary>
        ///主键
        /// </summary>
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

    /// <summary>
    ///用户登陆
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_YHDLJLGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class US_YHDLJLGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DLSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DNXTBBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_YHGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        ///DLIP
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DLIP {
            get {
                return this.DLIPField;
            }
            set {
                if ((object.ReferenceEquals(this.DLIPField, value) != true)) {
                    this.DLIPField = value;
                    this.RaisePropertyChanged("DLIP");
                }
            }
        }
        
        /// <summary>
        ///DLMC
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DLMC {
            get {
                return this.DLMCField;
            }
            set {
                if ((object.ReferenceEquals(this.DLMCField, value) != true)) {
                    this.DLMCField = value;
                    this.RaisePropertyChanged("DLMC");
                }
            }
        }
        
        /// <summary>
        ///DLSJ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DLSJ {
            get {
                return this.DLSJField;
            }
            set {
                if ((this.DLSJField.Equals(value) != true)) {
                    this.DLSJField = value;
                    this.RaisePropertyChanged("DLSJ");
                }
            }
        }
        
        /// <summary>
        ///DNXTBB
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DNXTBB {
            get {
                return this.DNXTBBField;
            }
            set {
                if ((object.ReferenceEquals(this.DNXTBBField, value) != true)) {
                    this.DNXTBBField = value;
                    this.RaisePropertyChanged("DNXTBB");
                }
            }
        }
        
        /// <summary>
        ///F_YHGL_ZJ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_YHGL_ZJ {
            get {
                return this.F_YHGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_YHGL_ZJField, value) != true)) {
                    this.F_YHGL_ZJField = value;
                    this.RaisePropertyChanged("F_YHGL_ZJ");
                }
            }
        }
        
        /// <summary>
        ///QYMC
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYMC {
            get {
                return this.QYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYMCField, value) != true)) {
                    this.QYMCField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        /// <summary>
        ///QYSH
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYSH {
            get {
                return this.QYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSHField, value) != true)) {
                    this.QYSHField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        /// <summary>
        ///ZJ
        /// </summary>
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

    /// <summary>
    ///信息管理
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GX_XXGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SB_GX_XXGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSGNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSXTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXSXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <summary>
        ///更新人员
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        ///更新时间
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        ///启用标志
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        /// <summary>
        ///所属功能
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSGN {
            get {
                return this.SSGNField;
            }
            set {
                if ((object.ReferenceEquals(this.SSGNField, value) != true)) {
                    this.SSGNField = value;
                    this.RaisePropertyChanged("SSGN");
                }
            }
        }
        
        /// <summary>
        ///所属系统
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSXT {
            get {
                return this.SSXTField;
            }
            set {
                if ((object.ReferenceEquals(this.SSXTField, value) != true)) {
                    this.SSXTField = value;
                    this.RaisePropertyChanged("SSXT");
                }
            }
        }
        
        /// <summary>
        ///消息编码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXBM {
            get {
                return this.XXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.XXBMField, value) != true)) {
                    this.XXBMField = value;
                    this.RaisePropertyChanged("XXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXSX {
            get {
                return this.XXSXField;
            }
            set {
                if ((object.ReferenceEquals(this.XXSXField, value) != true)) {
                    this.XXSXField = value;
                    this.RaisePropertyChanged("XXSX");
                }
            }
        }
        
        /// <summary>
        ///主键
        /// </summary>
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

    /// <summary>
    ///会计报表BO
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommonSaveFinancialStatementEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CommonSaveFinancialStatementEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_GY_BTEntity SB_CWBB_GY_BTField;
        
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
        private SB_SBJLBEntity sb_sbjlbField;
        
        /// <summary>
        ///SB_CWBB_GY_BTEntity
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_GY_BTEntity SB_CWBB_GY_BT {
            get {
                return this.SB_CWBB_GY_BTField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_CWBB_GY_BTField, value) != true)) {
                    this.SB_CWBB_GY_BTField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.sb_sbjlbField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbField, value) != true)) {
                    this.sb_sbjlbField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
    }
}
