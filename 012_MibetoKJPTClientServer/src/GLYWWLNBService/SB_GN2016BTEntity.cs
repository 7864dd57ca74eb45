namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHCBJSFF207Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPFWSYGDDFWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSGJFXZHJZHY107Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CYRS104Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string G113010_HFSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string G113020_HFSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GDZCZJFF206Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXJSQYZSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXJSQYZSQDSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HZSSHSFF208Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JWGLJY108Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JWZZKGJMQY106Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JZBWB204Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KJDACFD202Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KJHSRJ203Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KJZCHGJSFSSBH205Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMC101Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBH102Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYCLRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RJCPDJZSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RJQYRDZSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RJQYZSQDRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SBLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SDSKJHSFF209Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SDYHJDWFWGXWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SFFSTPSXWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFFSZDAQZLSGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSGS109Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSHYMXDM103Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SSJZRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSKSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYDKJZZHKJZD201Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TBZTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZCZE105Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public System.Nullable<short> BZ {
            get {
                return this.BZField;
            }
            set {
                if ((this.BZField.Equals(value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CHCBJSFF207")]
        public string CHCBJSFF207 {
            get {
                return this.CHCBJSFF207Field;
            }
            set {
                if ((object.ReferenceEquals(this.CHCBJSFF207Field, value) != true)) {
                    this.CHCBJSFF207Field = value;
                    this.RaisePropertyChanged("CHCBJSFF207");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CPFWSYGDDFW")]
        public string CPFWSYGDDFW {
            get {
                return this.CPFWSYGDDFWField;
            }
            set {
                if ((object.ReferenceEquals(this.CPFWSYGDDFWField, value) != true)) {
                    this.CPFWSYGDDFWField = value;
                    this.RaisePropertyChanged("CPFWSYGDDFW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CSGJFXZHJZHY107")]
        public string CSGJFXZHJZHY107 {
            get {
                return this.CSGJFXZHJZHY107Field;
            }
            set {
                if ((object.ReferenceEquals(this.CSGJFXZHJZHY107Field, value) != true)) {
                    this.CSGJFXZHJZHY107Field = value;
                    this.RaisePropertyChanged("CSGJFXZHJZHY107");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CYRS104 {
            get {
                return this.CYRS104Field;
            }
            set {
                if ((object.ReferenceEquals(this.CYRS104Field, value) != true)) {
                    this.CYRS104Field = value;
                    this.RaisePropertyChanged("CYRS104");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="G113010_HFSM")]
        public string G113010_HFSM {
            get {
                return this.G113010_HFSMField;
            }
            set {
                if ((object.ReferenceEquals(this.G113010_HFSMField, value) != true)) {
                    this.G113010_HFSMField = value;
                    this.RaisePropertyChanged("G113010_HFSM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="G113020_HFSM")]
        public string G113020_HFSM {
            get {
                return this.G113020_HFSMField;
            }
            set {
                if ((object.ReferenceEquals(this.G113020_HFSMField, value) != true)) {
                    this.G113020_HFSMField = value;
                    this.RaisePropertyChanged("G113020_HFSM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDZCZJFF206")]
        public System.Nullable<double> GDZCZJFF206 {
            get {
                return this.GDZCZJFF206Field;
            }
            set {
                if ((this.GDZCZJFF206Field.Equals(value) != true)) {
                    this.GDZCZJFF206Field = value;
                    this.RaisePropertyChanged("GDZCZJFF206");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXJSQYZSBH")]
        public string GXJSQYZSBH {
            get {
                return this.GXJSQYZSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.GXJSQYZSBHField, value) != true)) {
                    this.GXJSQYZSBHField = value;
                    this.RaisePropertyChanged("GXJSQYZSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXJSQYZSQDSJ")]
        public string GXJSQYZSQDSJ {
            get {
                return this.GXJSQYZSQDSJField;
            }
            set {
                if ((object.ReferenceEquals(this.GXJSQYZSQDSJField, value) != true)) {
                    this.GXJSQYZSQDSJField = value;
                    this.RaisePropertyChanged("GXJSQYZSQDSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HZSSHSFF208")]
        public string HZSSHSFF208 {
            get {
                return this.HZSSHSFF208Field;
            }
            set {
                if ((object.ReferenceEquals(this.HZSSHSFF208Field, value) != true)) {
                    this.HZSSHSFF208Field = value;
                    this.RaisePropertyChanged("HZSSHSFF208");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JWGLJY108")]
        public string JWGLJY108 {
            get {
                return this.JWGLJY108Field;
            }
            set {
                if ((object.ReferenceEquals(this.JWGLJY108Field, value) != true)) {
                    this.JWGLJY108Field = value;
                    this.RaisePropertyChanged("JWGLJY108");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JWZZKGJMQY106")]
        public string JWZZKGJMQY106 {
            get {
                return this.JWZZKGJMQY106Field;
            }
            set {
                if ((object.ReferenceEquals(this.JWZZKGJMQY106Field, value) != true)) {
                    this.JWZZKGJMQY106Field = value;
                    this.RaisePropertyChanged("JWZZKGJMQY106");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JZBWB204")]
        public System.Nullable<double> JZBWB204 {
            get {
                return this.JZBWB204Field;
            }
            set {
                if ((this.JZBWB204Field.Equals(value) != true)) {
                    this.JZBWB204Field = value;
                    this.RaisePropertyChanged("JZBWB204");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJDACFD202")]
        public string KJDACFD202 {
            get {
                return this.KJDACFD202Field;
            }
            set {
                if ((object.ReferenceEquals(this.KJDACFD202Field, value) != true)) {
                    this.KJDACFD202Field = value;
                    this.RaisePropertyChanged("KJDACFD202");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJHSRJ203")]
        public string KJHSRJ203 {
            get {
                return this.KJHSRJ203Field;
            }
            set {
                if ((object.ReferenceEquals(this.KJHSRJ203Field, value) != true)) {
                    this.KJHSRJ203Field = value;
                    this.RaisePropertyChanged("KJHSRJ203");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJZCHGJSFSSBH205")]
        public string KJZCHGJSFSSBH205 {
            get {
                return this.KJZCHGJSFSSBH205Field;
            }
            set {
                if ((object.ReferenceEquals(this.KJZCHGJSFSSBH205Field, value) != true)) {
                    this.KJZCHGJSFSSBH205Field = value;
                    this.RaisePropertyChanged("KJZCHGJSFSSBH205");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC101")]
        public string NSRMC101 {
            get {
                return this.NSRMC101Field;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMC101Field, value) != true)) {
                    this.NSRMC101Field = value;
                    this.RaisePropertyChanged("NSRMC101");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH102")]
        public string NSRSBH102 {
            get {
                return this.NSRSBH102Field;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSBH102Field, value) != true)) {
                    this.NSRSBH102Field = value;
                    this.RaisePropertyChanged("NSRSBH102");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYCLRQ")]
        public System.Nullable<short> QYCLRQ {
            get {
                return this.QYCLRQField;
            }
            set {
                if ((this.QYCLRQField.Equals(value) != true)) {
                    this.QYCLRQField = value;
                    this.RaisePropertyChanged("QYCLRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public System.Nullable<short> QYMC {
            get {
                return this.QYMCField;
            }
            set {
                if ((this.QYMCField.Equals(value) != true)) {
                    this.QYMCField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RJCPDJZSBH")]
        public System.Nullable<short> RJCPDJZSBH {
            get {
                return this.RJCPDJZSBHField;
            }
            set {
                if ((this.RJCPDJZSBHField.Equals(value) != true)) {
                    this.RJCPDJZSBHField = value;
                    this.RaisePropertyChanged("RJCPDJZSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RJQYRDZSBH")]
        public System.Nullable<short> RJQYRDZSBH {
            get {
                return this.RJQYRDZSBHField;
            }
            set {
                if ((this.RJQYRDZSBHField.Equals(value) != true)) {
                    this.RJQYRDZSBHField = value;
                    this.RaisePropertyChanged("RJQYRDZSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RJQYZSQDRQ")]
        public System.Nullable<short> RJQYZSQDRQ {
            get {
                return this.RJQYZSQDRQField;
            }
            set {
                if ((this.RJQYZSQDRQField.Equals(value) != true)) {
                    this.RJQYZSQDRQField = value;
                    this.RaisePropertyChanged("RJQYZSQDRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SBLX")]
        public System.Nullable<short> SBLX {
            get {
                return this.SBLXField;
            }
            set {
                if ((this.SBLXField.Equals(value) != true)) {
                    this.SBLXField = value;
                    this.RaisePropertyChanged("SBLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SDSKJHSFF209")]
        public string SDSKJHSFF209 {
            get {
                return this.SDSKJHSFF209Field;
            }
            set {
                if ((object.ReferenceEquals(this.SDSKJHSFF209Field, value) != true)) {
                    this.SDSKJHSFF209Field = value;
                    this.RaisePropertyChanged("SDSKJHSFF209");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SDYHJDWFWGXW")]
        public string SDYHJDWFWGXW {
            get {
                return this.SDYHJDWFWGXWField;
            }
            set {
                if ((object.ReferenceEquals(this.SDYHJDWFWGXWField, value) != true)) {
                    this.SDYHJDWFWGXWField = value;
                    this.RaisePropertyChanged("SDYHJDWFWGXW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFFSTPSXW")]
        public string SFFSTPSXW {
            get {
                return this.SFFSTPSXWField;
            }
            set {
                if ((object.ReferenceEquals(this.SFFSTPSXWField, value) != true)) {
                    this.SFFSTPSXWField = value;
                    this.RaisePropertyChanged("SFFSTPSXW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFFSZDAQZLSG")]
        public System.Nullable<short> SFFSZDAQZLSG {
            get {
                return this.SFFSZDAQZLSGField;
            }
            set {
                if ((this.SFFSZDAQZLSGField.Equals(value) != true)) {
                    this.SFFSZDAQZLSGField = value;
                    this.RaisePropertyChanged("SFFSZDAQZLSG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSGS109")]
        public string SSGS109 {
            get {
                return this.SSGS109Field;
            }
            set {
                if ((object.ReferenceEquals(this.SSGS109Field, value) != true)) {
                    this.SSGS109Field = value;
                    this.RaisePropertyChanged("SSGS109");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSHYMXDM103")]
        public string SSHYMXDM103 {
            get {
                return this.SSHYMXDM103Field;
            }
            set {
                if ((object.ReferenceEquals(this.SSHYMXDM103Field, value) != true)) {
                    this.SSHYMXDM103Field = value;
                    this.RaisePropertyChanged("SSHYMXDM103");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSJZRQ")]
        public System.Nullable<short> SSJZRQ {
            get {
                return this.SSJZRQField;
            }
            set {
                if ((this.SSJZRQField.Equals(value) != true)) {
                    this.SSJZRQField = value;
                    this.RaisePropertyChanged("SSJZRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSKSSJ")]
        public string SSKSSJ {
            get {
                return this.SSKSSJField;
            }
            set {
                if ((object.ReferenceEquals(this.SSKSSJField, value) != true)) {
                    this.SSKSSJField = value;
                    this.RaisePropertyChanged("SSKSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SYDKJZZHKJZD201")]
        public string SYDKJZZHKJZD201 {
            get {
                return this.SYDKJZZHKJZD201Field;
            }
            set {
                if ((object.ReferenceEquals(this.SYDKJZZHKJZD201Field, value) != true)) {
                    this.SYDKJZZHKJZD201Field = value;
                    this.RaisePropertyChanged("SYDKJZZHKJZD201");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public System.Nullable<short> TBZT {
            get {
                return this.TBZTField;
            }
            set {
                if ((this.TBZTField.Equals(value) != true)) {
                    this.TBZTField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZCZE105")]
        public string ZCZE105 {
            get {
                return this.ZCZE105Field;
            }
            set {
                if ((object.ReferenceEquals(this.ZCZE105Field, value) != true)) {
                    this.ZCZE105Field = value;
                    this.RaisePropertyChanged("ZCZE105");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
