namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_QYXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_QYXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZZD_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZZD_8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZZD_9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DJLXBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DJLXMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYLXBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYLXMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYMX_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYMX_MCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ISFWSKQYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ISSUCCESSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KHYHMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime KYSJ_JSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime KYSJ_KSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRZTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRZTSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZZD_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZZD_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZZD_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZZD_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZZD_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYFRDBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> QYKYSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYZCDZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJGBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJGMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYKJZDDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYKJZDMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHZHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YZBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_YHGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXM_MCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD1 {
            get {
                return this.BYZD1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD1Field, value) != true)) {
                    this.BYZD1Field = value;
                    this.RaisePropertyChanged("BYZD1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD2 {
            get {
                return this.BYZD2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD2Field, value) != true)) {
                    this.BYZD2Field = value;
                    this.RaisePropertyChanged("BYZD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD3 {
            get {
                return this.BYZD3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD3Field, value) != true)) {
                    this.BYZD3Field = value;
                    this.RaisePropertyChanged("BYZD3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD_1 {
            get {
                return this.BYZD_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD_1Field, value) != true)) {
                    this.BYZD_1Field = value;
                    this.RaisePropertyChanged("BYZD_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD_2 {
            get {
                return this.BYZD_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD_2Field, value) != true)) {
                    this.BYZD_2Field = value;
                    this.RaisePropertyChanged("BYZD_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD_3 {
            get {
                return this.BYZD_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD_3Field, value) != true)) {
                    this.BYZD_3Field = value;
                    this.RaisePropertyChanged("BYZD_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD_4 {
            get {
                return this.BYZD_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD_4Field, value) != true)) {
                    this.BYZD_4Field = value;
                    this.RaisePropertyChanged("BYZD_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZZD_10 {
            get {
                return this.BZZD_10Field;
            }
            set {
                if ((object.ReferenceEquals(this.BZZD_10Field, value) != true)) {
                    this.BZZD_10Field = value;
                    this.RaisePropertyChanged("BZZD_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZZD_8 {
            get {
                return this.BZZD_8Field;
            }
            set {
                if ((object.ReferenceEquals(this.BZZD_8Field, value) != true)) {
                    this.BZZD_8Field = value;
                    this.RaisePropertyChanged("BZZD_8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZZD_9 {
            get {
                return this.BZZD_9Field;
            }
            set {
                if ((object.ReferenceEquals(this.BZZD_9Field, value) != true)) {
                    this.BZZD_9Field = value;
                    this.RaisePropertyChanged("BZZD_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DJLXBM {
            get {
                return this.DJLXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.DJLXBMField, value) != true)) {
                    this.DJLXBMField = value;
                    this.RaisePropertyChanged("DJLXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DJLXMC {
            get {
                return this.DJLXMCField;
            }
            set {
                if ((object.ReferenceEquals(this.DJLXMCField, value) != true)) {
                    this.DJLXMCField = value;
                    this.RaisePropertyChanged("DJLXMC");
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
        public string HYLXBM {
            get {
                return this.HYLXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.HYLXBMField, value) != true)) {
                    this.HYLXBMField = value;
                    this.RaisePropertyChanged("HYLXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HYLXMC {
            get {
                return this.HYLXMCField;
            }
            set {
                if ((object.ReferenceEquals(this.HYLXMCField, value) != true)) {
                    this.HYLXMCField = value;
                    this.RaisePropertyChanged("HYLXMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HYMX_DM {
            get {
                return this.HYMX_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.HYMX_DMField, value) != true)) {
                    this.HYMX_DMField = value;
                    this.RaisePropertyChanged("HYMX_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HYMX_MC {
            get {
                return this.HYMX_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.HYMX_MCField, value) != true)) {
                    this.HYMX_MCField = value;
                    this.RaisePropertyChanged("HYMX_MC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISFWSKQY {
            get {
                return this.ISFWSKQYField;
            }
            set {
                if ((object.ReferenceEquals(this.ISFWSKQYField, value) != true)) {
                    this.ISFWSKQYField = value;
                    this.RaisePropertyChanged("ISFWSKQY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ISSUCCESS {
            get {
                return this.ISSUCCESSField;
            }
            set {
                if ((this.ISSUCCESSField.Equals(value) != true)) {
                    this.ISSUCCESSField = value;
                    this.RaisePropertyChanged("ISSUCCESS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCB {
            get {
                return this.IsCBField;
            }
            set {
                if ((this.IsCBField.Equals(value) != true)) {
                    this.IsCBField = value;
                    this.RaisePropertyChanged("IsCB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRZ {
            get {
                return this.IsRZField;
            }
            set {
                if ((this.IsRZField.Equals(value) != true)) {
                    this.IsRZField = value;
                    this.RaisePropertyChanged("IsRZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSB {
            get {
                return this.IsSBField;
            }
            set {
                if ((this.IsSBField.Equals(value) != true)) {
                    this.IsSBField = value;
                    this.RaisePropertyChanged("IsSB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KHYHMC {
            get {
                return this.KHYHMCField;
            }
            set {
                if ((object.ReferenceEquals(this.KHYHMCField, value) != true)) {
                    this.KHYHMCField = value;
                    this.RaisePropertyChanged("KHYHMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime KYSJ_JS {
            get {
                return this.KYSJ_JSField;
            }
            set {
                if ((this.KYSJ_JSField.Equals(value) != true)) {
                    this.KYSJ_JSField = value;
                    this.RaisePropertyChanged("KYSJ_JS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime KYSJ_KS {
            get {
                return this.KYSJ_KSField;
            }
            set {
                if ((this.KYSJ_KSField.Equals(value) != true)) {
                    this.KYSJ_KSField = value;
                    this.RaisePropertyChanged("KYSJ_KS");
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
        public string LXDZ {
            get {
                return this.LXDZField;
            }
            set {
                if ((object.ReferenceEquals(this.LXDZField, value) != true)) {
                    this.LXDZField = value;
                    this.RaisePropertyChanged("LXDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXR {
            get {
                return this.LXRField;
            }
            set {
                if ((object.ReferenceEquals(this.LXRField, value) != true)) {
                    this.LXRField = value;
                    this.RaisePropertyChanged("LXR");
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
        public string NSRZT {
            get {
                return this.NSRZTField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRZTField, value) != true)) {
                    this.NSRZTField = value;
                    this.RaisePropertyChanged("NSRZT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRZTSM {
            get {
                return this.NSRZTSMField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRZTSMField, value) != true)) {
                    this.NSRZTSMField = value;
                    this.RaisePropertyChanged("NSRZTSM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberField, value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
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
        public string QYBZZD_1 {
            get {
                return this.QYBZZD_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZD_1Field, value) != true)) {
                    this.QYBZZD_1Field = value;
                    this.RaisePropertyChanged("QYBZZD_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZZD_10 {
            get {
                return this.QYBZZD_10Field;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZD_10Field, value) != true)) {
                    this.QYBZZD_10Field = value;
                    this.RaisePropertyChanged("QYBZZD_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZZD_2 {
            get {
                return this.QYBZZD_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZD_2Field, value) != true)) {
                    this.QYBZZD_2Field = value;
                    this.RaisePropertyChanged("QYBZZD_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZZD_3 {
            get {
                return this.QYBZZD_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZD_3Field, value) != true)) {
                    this.QYBZZD_3Field = value;
                    this.RaisePropertyChanged("QYBZZD_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZZD_4 {
            get {
                return this.QYBZZD_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZD_4Field, value) != true)) {
                    this.QYBZZD_4Field = value;
                    this.RaisePropertyChanged("QYBZZD_4");
                }
            }
        }

        // 仅客户端用（服务端契约无此成员，不上线）：企业名称简称、企业备注字段7
        private string ABBR_QYMCField;
        public string ABBR_QYMC {
            get { return this.ABBR_QYMCField; }
            set { this.ABBR_QYMCField = value; this.RaisePropertyChanged("ABBR_QYMC"); }
        }
        private string QYBZZD_7Field;
        public string QYBZZD_7 {
            get { return this.QYBZZD_7Field; }
            set { this.QYBZZD_7Field = value; this.RaisePropertyChanged("QYBZZD_7"); }
        }
        private string QYBZZD_5Field;
        public string QYBZZD_5 {
            get { return this.QYBZZD_5Field; }
            set { this.QYBZZD_5Field = value; this.RaisePropertyChanged("QYBZZD_5"); }
        }
        private string QYBZZD_6Field;
        public string QYBZZD_6 {
            get { return this.QYBZZD_6Field; }
            set { this.QYBZZD_6Field = value; this.RaisePropertyChanged("QYBZZD_6"); }
        }
        private string QYBZZD_8Field;
        public string QYBZZD_8 {
            get { return this.QYBZZD_8Field; }
            set { this.QYBZZD_8Field = value; this.RaisePropertyChanged("QYBZZD_8"); }
        }
        private string QYBZZD_9Field;
        public string QYBZZD_9 {
            get { return this.QYBZZD_9Field; }
            set { this.QYBZZD_9Field = value; this.RaisePropertyChanged("QYBZZD_9"); }
        }
        private string BZZD_6Field;
        public string BZZD_6 {
            get { return this.BZZD_6Field; }
            set { this.BZZD_6Field = value; this.RaisePropertyChanged("BZZD_6"); }
        }
        private string BZZD_7Field;
        public string BZZD_7 {
            get { return this.BZZD_7Field; }
            set { this.BZZD_7Field = value; this.RaisePropertyChanged("BZZD_7"); }
        }
        private string BYZD_5Field;
        public string BYZD_5 {
            get { return this.BYZD_5Field; }
            set { this.BYZD_5Field = value; this.RaisePropertyChanged("BYZD_5"); }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYFRDB {
            get {
                return this.QYFRDBField;
            }
            set {
                if ((object.ReferenceEquals(this.QYFRDBField, value) != true)) {
                    this.QYFRDBField = value;
                    this.RaisePropertyChanged("QYFRDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> QYKYSJ {
            get {
                return this.QYKYSJField;
            }
            set {
                if ((this.QYKYSJField.Equals(value) != true)) {
                    this.QYKYSJField = value;
                    this.RaisePropertyChanged("QYKYSJ");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYZCDZ {
            get {
                return this.QYZCDZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYZCDZField, value) != true)) {
                    this.QYZCDZField = value;
                    this.RaisePropertyChanged("QYZCDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCBM {
            get {
                return this.SCBMField;
            }
            set {
                if ((object.ReferenceEquals(this.SCBMField, value) != true)) {
                    this.SCBMField = value;
                    this.RaisePropertyChanged("SCBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCMC {
            get {
                return this.SCMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SCMCField, value) != true)) {
                    this.SCMCField = value;
                    this.RaisePropertyChanged("SCMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SWJGBM {
            get {
                return this.SWJGBMField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJGBMField, value) != true)) {
                    this.SWJGBMField = value;
                    this.RaisePropertyChanged("SWJGBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SWJGMC {
            get {
                return this.SWJGMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJGMCField, value) != true)) {
                    this.SWJGMCField = value;
                    this.RaisePropertyChanged("SWJGMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SYKJZDDM {
            get {
                return this.SYKJZDDMField;
            }
            set {
                if ((object.ReferenceEquals(this.SYKJZDDMField, value) != true)) {
                    this.SYKJZDDMField = value;
                    this.RaisePropertyChanged("SYKJZDDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SYKJZDMC {
            get {
                return this.SYKJZDMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SYKJZDMCField, value) != true)) {
                    this.SYKJZDMCField = value;
                    this.RaisePropertyChanged("SYKJZDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHZH {
            get {
                return this.YHZHField;
            }
            set {
                if ((object.ReferenceEquals(this.YHZHField, value) != true)) {
                    this.YHZHField = value;
                    this.RaisePropertyChanged("YHZH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YZBM {
            get {
                return this.YZBMField;
            }
            set {
                if ((object.ReferenceEquals(this.YZBMField, value) != true)) {
                    this.YZBMField = value;
                    this.RaisePropertyChanged("YZBM");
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
        public string ZJ_YHGL {
            get {
                return this.ZJ_YHGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_YHGLField, value) != true)) {
                    this.ZJ_YHGLField = value;
                    this.RaisePropertyChanged("ZJ_YHGL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZSXM_MC {
            get {
                return this.ZSXM_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXM_MCField, value) != true)) {
                    this.ZSXM_MCField = value;
                    this.RaisePropertyChanged("ZSXM_MC");
                }
            }
        }
    }
}
