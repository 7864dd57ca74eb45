namespace Mibeto.KJPT.Client.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZWCZ_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_SDSNBA_CZ_ZWCZ_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZMJZField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ZWCZFSField;
        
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
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ZMJZ {
            get {
                return this.ZMJZField;
            }
            set {
                if ((this.ZMJZField.Equals(value) != true)) {
                    this.ZMJZField = value;
                    this.RaisePropertyChanged("ZMJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ZWCZFS {
            get {
                return this.ZWCZFSField;
            }
            set {
                if ((this.ZWCZFSField.Equals(value) != true)) {
                    this.ZWCZFSField = value;
                    this.RaisePropertyChanged("ZWCZFS");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZWCZ_MXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_SDSNBA_CZ_ZWCZ_MXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> XMJE1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> XMJE2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC3Field;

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
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> XMJE1 {
            get {
                return this.XMJE1Field;
            }
            set {
                if ((this.XMJE1Field.Equals(value) != true)) {
                    this.XMJE1Field = value;
                    this.RaisePropertyChanged("XMJE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> XMJE2 {
            get {
                return this.XMJE2Field;
            }
            set {
                if ((this.XMJE2Field.Equals(value) != true)) {
                    this.XMJE2Field = value;
                    this.RaisePropertyChanged("XMJE2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC1 {
            get {
                return this.XMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC1Field, value) != true)) {
                    this.XMMC1Field = value;
                    this.RaisePropertyChanged("XMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC2 {
            get {
                return this.XMMC2Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC2Field, value) != true)) {
                    this.XMMC2Field = value;
                    this.RaisePropertyChanged("XMMC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC3 {
            get {
                return this.XMMC3Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC3Field, value) != true)) {
                    this.XMMC3Field = value;
                    this.RaisePropertyChanged("XMMC3");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZWCZ_WQEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_SDSNBA_CZ_ZWCZ_WQEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZWLXField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZWRMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZWRSBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZWRSSZGSWJGField;
        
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
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZWLX {
            get {
                return this.ZWLXField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWLXField, value) != true)) {
                    this.ZWLXField = value;
                    this.RaisePropertyChanged("ZWLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZWRMC {
            get {
                return this.ZWRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWRMCField, value) != true)) {
                    this.ZWRMCField = value;
                    this.RaisePropertyChanged("ZWRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZWRSBH {
            get {
                return this.ZWRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWRSBHField, value) != true)) {
                    this.ZWRSBHField = value;
                    this.RaisePropertyChanged("ZWRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZWRSSZGSWJG {
            get {
                return this.ZWRSSZGSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWRSSZGSWJGField, value) != true)) {
                    this.ZWRSSZGSWJGField = value;
                    this.RaisePropertyChanged("ZWRSSZGSWJG");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XXGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_XXGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJ_BYField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCheckedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZ_BYField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSBBField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSGNField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> XXDJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXDJ_BYField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> XXLXField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXLX_BYField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXSMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY2 {
            get {
                return this.BY2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY2Field, value) != true)) {
                    this.BY2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXRMC {
            get {
                return this.GXRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRMCField, value) != true)) {
                    this.GXRMCField = value;
                    this.RaisePropertyChanged("GXRMC");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXSJ_BY {
            get {
                return this.GXSJ_BYField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSJ_BYField, value) != true)) {
                    this.GXSJ_BYField = value;
                    this.RaisePropertyChanged("GXSJ_BY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChecked {
            get {
                return this.IsCheckedField;
            }
            set {
                if ((this.IsCheckedField.Equals(value) != true)) {
                    this.IsCheckedField = value;
                    this.RaisePropertyChanged("IsChecked");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZ_BY {
            get {
                return this.QYBZ_BYField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZ_BYField, value) != true)) {
                    this.QYBZ_BYField = value;
                    this.RaisePropertyChanged("QYBZ_BY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSBB {
            get {
                return this.SSBBField;
            }
            set {
                if ((object.ReferenceEquals(this.SSBBField, value) != true)) {
                    this.SSBBField = value;
                    this.RaisePropertyChanged("SSBB");
                }
            }
        }
        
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
        public System.Nullable<short> XXDJ {
            get {
                return this.XXDJField;
            }
            set {
                if ((this.XXDJField.Equals(value) != true)) {
                    this.XXDJField = value;
                    this.RaisePropertyChanged("XXDJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXDJ_BY {
            get {
                return this.XXDJ_BYField;
            }
            set {
                if ((object.ReferenceEquals(this.XXDJ_BYField, value) != true)) {
                    this.XXDJ_BYField = value;
                    this.RaisePropertyChanged("XXDJ_BY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> XXLX {
            get {
                return this.XXLXField;
            }
            set {
                if ((this.XXLXField.Equals(value) != true)) {
                    this.XXLXField = value;
                    this.RaisePropertyChanged("XXLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXLX_BY {
            get {
                return this.XXLX_BYField;
            }
            set {
                if ((object.ReferenceEquals(this.XXLX_BYField, value) != true)) {
                    this.XXLX_BYField = value;
                    this.RaisePropertyChanged("XXLX_BY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXSM {
            get {
                return this.XXSMField;
            }
            set {
                if ((object.ReferenceEquals(this.XXSMField, value) != true)) {
                    this.XXSMField = value;
                    this.RaisePropertyChanged("XXSM");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZSXX {
            get {
                return this.ZSXXField;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXXField, value) != true)) {
                    this.ZSXXField = value;
                    this.RaisePropertyChanged("ZSXX");
                }
            }
        }
    }
}
