namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_CLBGEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA_CZ_CLBGEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CWFZRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZJYLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CZRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZYWKSNDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZYWWCNDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DSFLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DWDZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FB_XMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QTXYSMDSXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TSXSWCL_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TSXSWCL_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TSXSWCL_2_BLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TSXSWCL_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TSXSWCL_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TSXSWCL_5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TSXSWCL_5_BLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJGBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZGSWJGSLYJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CWFZR {
            get {
                return this.CWFZRField;
            }
            set {
                if ((object.ReferenceEquals(this.CWFZRField, value) != true)) {
                    this.CWFZRField = value;
                    this.RaisePropertyChanged("CWFZR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZJYLX {
            get {
                return this.CZJYLXField;
            }
            set {
                if ((object.ReferenceEquals(this.CZJYLXField, value) != true)) {
                    this.CZJYLXField = value;
                    this.RaisePropertyChanged("CZJYLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CZR {
            get {
                return this.CZRField;
            }
            set {
                if ((this.CZRField.Equals(value) != true)) {
                    this.CZRField = value;
                    this.RaisePropertyChanged("CZR");
                }
            }
        }
        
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
        public string CZYWKSND {
            get {
                return this.CZYWKSNDField;
            }
            set {
                if ((object.ReferenceEquals(this.CZYWKSNDField, value) != true)) {
                    this.CZYWKSNDField = value;
                    this.RaisePropertyChanged("CZYWKSND");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZYWWCND {
            get {
                return this.CZYWWCNDField;
            }
            set {
                if ((object.ReferenceEquals(this.CZYWWCNDField, value) != true)) {
                    this.CZYWWCNDField = value;
                    this.RaisePropertyChanged("CZYWWCND");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DSFLX {
            get {
                return this.DSFLXField;
            }
            set {
                if ((object.ReferenceEquals(this.DSFLXField, value) != true)) {
                    this.DSFLXField = value;
                    this.RaisePropertyChanged("DSFLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DWDZ {
            get {
                return this.DWDZField;
            }
            set {
                if ((object.ReferenceEquals(this.DWDZField, value) != true)) {
                    this.DWDZField = value;
                    this.RaisePropertyChanged("DWDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FB_XML {
            get {
                return this.FB_XMLField;
            }
            set {
                if ((object.ReferenceEquals(this.FB_XMLField, value) != true)) {
                    this.FB_XMLField = value;
                    this.RaisePropertyChanged("FB_XML");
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
        public string LXDH {
            get {
                return this.LXDHField;
            }
            set {
                if ((object.ReferenceEquals(this.LXDHField, value) != true)) {
                    this.LXDHField = value;
                    this.RaisePropertyChanged("LXDH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRMC {
            get {
                return this.NSRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("NSRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRSBH {
            get {
                return this.NSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSBHField, value) != true)) {
                    this.NSRSBHField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QTXYSMDSX {
            get {
                return this.QTXYSMDSXField;
            }
            set {
                if ((object.ReferenceEquals(this.QTXYSMDSXField, value) != true)) {
                    this.QTXYSMDSXField = value;
                    this.RaisePropertyChanged("QTXYSMDSX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TSXSWCL_1 {
            get {
                return this.TSXSWCL_1Field;
            }
            set {
                if ((this.TSXSWCL_1Field.Equals(value) != true)) {
                    this.TSXSWCL_1Field = value;
                    this.RaisePropertyChanged("TSXSWCL_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TSXSWCL_2 {
            get {
                return this.TSXSWCL_2Field;
            }
            set {
                if ((this.TSXSWCL_2Field.Equals(value) != true)) {
                    this.TSXSWCL_2Field = value;
                    this.RaisePropertyChanged("TSXSWCL_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> TSXSWCL_2_BL {
            get {
                return this.TSXSWCL_2_BLField;
            }
            set {
                if ((this.TSXSWCL_2_BLField.Equals(value) != true)) {
                    this.TSXSWCL_2_BLField = value;
                    this.RaisePropertyChanged("TSXSWCL_2_BL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TSXSWCL_3 {
            get {
                return this.TSXSWCL_3Field;
            }
            set {
                if ((this.TSXSWCL_3Field.Equals(value) != true)) {
                    this.TSXSWCL_3Field = value;
                    this.RaisePropertyChanged("TSXSWCL_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TSXSWCL_4 {
            get {
                return this.TSXSWCL_4Field;
            }
            set {
                if ((this.TSXSWCL_4Field.Equals(value) != true)) {
                    this.TSXSWCL_4Field = value;
                    this.RaisePropertyChanged("TSXSWCL_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TSXSWCL_5 {
            get {
                return this.TSXSWCL_5Field;
            }
            set {
                if ((this.TSXSWCL_5Field.Equals(value) != true)) {
                    this.TSXSWCL_5Field = value;
                    this.RaisePropertyChanged("TSXSWCL_5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> TSXSWCL_5_BL {
            get {
                return this.TSXSWCL_5_BLField;
            }
            set {
                if ((this.TSXSWCL_5_BLField.Equals(value) != true)) {
                    this.TSXSWCL_5_BLField = value;
                    this.RaisePropertyChanged("TSXSWCL_5_BL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZGSWJG {
            get {
                return this.ZGSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.ZGSWJGField, value) != true)) {
                    this.ZGSWJGField = value;
                    this.RaisePropertyChanged("ZGSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZGSWJGBM {
            get {
                return this.ZGSWJGBMField;
            }
            set {
                if ((object.ReferenceEquals(this.ZGSWJGBMField, value) != true)) {
                    this.ZGSWJGBMField = value;
                    this.RaisePropertyChanged("ZGSWJGBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZGSWJGSLYJ {
            get {
                return this.ZGSWJGSLYJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZGSWJGSLYJField, value) != true)) {
                    this.ZGSWJGSLYJField = value;
                    this.RaisePropertyChanged("ZGSWJGSLYJ");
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
