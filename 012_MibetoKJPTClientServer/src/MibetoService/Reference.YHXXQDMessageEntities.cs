namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBAHZNSYBAYHXXQDBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBAHZNSYBAYHXXQDBTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JBRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public string BY3 {
            get {
                return this.BY3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY3Field, value) != true)) {
                    this.BY3Field = value;
                    this.RaisePropertyChanged("BY3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY4 {
            get {
                return this.BY4Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY4Field, value) != true)) {
                    this.BY4Field = value;
                    this.RaisePropertyChanged("BY4");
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
        public string JBR {
            get {
                return this.JBRField;
            }
            set {
                if ((object.ReferenceEquals(this.JBRField, value) != true)) {
                    this.JBRField = value;
                    this.RaisePropertyChanged("JBR");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBAHZNSYBAYHXXQDEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBAHZNSYBAYHXXQDEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FZJGZGSWJGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHXMDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public string BY3 {
            get {
                return this.BY3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY3Field, value) != true)) {
                    this.BY3Field = value;
                    this.RaisePropertyChanged("BY3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY4 {
            get {
                return this.BY4Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY4Field, value) != true)) {
                    this.BY4Field = value;
                    this.RaisePropertyChanged("BY4");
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
        public string FZJGZGSWJG {
            get {
                return this.FZJGZGSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.FZJGZGSWJGField, value) != true)) {
                    this.FZJGZGSWJGField = value;
                    this.RaisePropertyChanged("FZJGZGSWJG");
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
        public string YHXMDM {
            get {
                return this.YHXMDMField;
            }
            set {
                if ((object.ReferenceEquals(this.YHXMDMField, value) != true)) {
                    this.YHXMDMField = value;
                    this.RaisePropertyChanged("YHXMDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHXMMC {
            get {
                return this.YHXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.YHXMMCField, value) != true)) {
                    this.YHXMMCField = value;
                    this.RaisePropertyChanged("YHXMMC");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_XXFBGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_XXFBGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Column_16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FBYH_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LEFTBUTTONMESSAGEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.US_FJGLEntity[] ListFjField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RIGHTBUTTONMESSAGEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFQBXSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFZDDQCZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXBTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> XXFBJSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> XXFBKSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXLJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> XXLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXLXMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXNRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXXYWZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> YSCSXZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YXBZMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> YXJZSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> YXKSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.US_FJGLEntity[] _ListFjField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Column_16 {
            get {
                return this.Column_16Field;
            }
            set {
                if ((object.ReferenceEquals(this.Column_16Field, value) != true)) {
                    this.Column_16Field = value;
                    this.RaisePropertyChanged("Column_16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FBYH_ZJ {
            get {
                return this.FBYH_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.FBYH_ZJField, value) != true)) {
                    this.FBYH_ZJField = value;
                    this.RaisePropertyChanged("FBYH_ZJ");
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
        public string LEFTBUTTONMESSAGE {
            get {
                return this.LEFTBUTTONMESSAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.LEFTBUTTONMESSAGEField, value) != true)) {
                    this.LEFTBUTTONMESSAGEField = value;
                    this.RaisePropertyChanged("LEFTBUTTONMESSAGE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.US_FJGLEntity[] ListFj {
            get {
                return this.ListFjField;
            }
            set {
                if ((object.ReferenceEquals(this.ListFjField, value) != true)) {
                    this.ListFjField = value;
                    this.RaisePropertyChanged("ListFj");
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
        public string RIGHTBUTTONMESSAGE {
            get {
                return this.RIGHTBUTTONMESSAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.RIGHTBUTTONMESSAGEField, value) != true)) {
                    this.RIGHTBUTTONMESSAGEField = value;
                    this.RaisePropertyChanged("RIGHTBUTTONMESSAGE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFQBXS {
            get {
                return this.SFQBXSField;
            }
            set {
                if ((this.SFQBXSField.Equals(value) != true)) {
                    this.SFQBXSField = value;
                    this.RaisePropertyChanged("SFQBXS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFZDDQCZ {
            get {
                return this.SFZDDQCZField;
            }
            set {
                if ((this.SFZDDQCZField.Equals(value) != true)) {
                    this.SFZDDQCZField = value;
                    this.RaisePropertyChanged("SFZDDQCZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXBT {
            get {
                return this.XXBTField;
            }
            set {
                if ((object.ReferenceEquals(this.XXBTField, value) != true)) {
                    this.XXBTField = value;
                    this.RaisePropertyChanged("XXBT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> XXFBJSSJ {
            get {
                return this.XXFBJSSJField;
            }
            set {
                if ((this.XXFBJSSJField.Equals(value) != true)) {
                    this.XXFBJSSJField = value;
                    this.RaisePropertyChanged("XXFBJSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> XXFBKSSJ {
            get {
                return this.XXFBKSSJField;
            }
            set {
                if ((this.XXFBKSSJField.Equals(value) != true)) {
                    this.XXFBKSSJField = value;
                    this.RaisePropertyChanged("XXFBKSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXLJ {
            get {
                return this.XXLJField;
            }
            set {
                if ((object.ReferenceEquals(this.XXLJField, value) != true)) {
                    this.XXLJField = value;
                    this.RaisePropertyChanged("XXLJ");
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
        public string XXLXMC {
            get {
                return this.XXLXMCField;
            }
            set {
                if ((object.ReferenceEquals(this.XXLXMCField, value) != true)) {
                    this.XXLXMCField = value;
                    this.RaisePropertyChanged("XXLXMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXNR {
            get {
                return this.XXNRField;
            }
            set {
                if ((object.ReferenceEquals(this.XXNRField, value) != true)) {
                    this.XXNRField = value;
                    this.RaisePropertyChanged("XXNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXXYWZ {
            get {
                return this.XXXYWZField;
            }
            set {
                if ((object.ReferenceEquals(this.XXXYWZField, value) != true)) {
                    this.XXXYWZField = value;
                    this.RaisePropertyChanged("XXXYWZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> YSCSXZ {
            get {
                return this.YSCSXZField;
            }
            set {
                if ((this.YSCSXZField.Equals(value) != true)) {
                    this.YSCSXZField = value;
                    this.RaisePropertyChanged("YSCSXZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YXBZMC {
            get {
                return this.YXBZMCField;
            }
            set {
                if ((object.ReferenceEquals(this.YXBZMCField, value) != true)) {
                    this.YXBZMCField = value;
                    this.RaisePropertyChanged("YXBZMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> YXJZSJ {
            get {
                return this.YXJZSJField;
            }
            set {
                if ((this.YXJZSJField.Equals(value) != true)) {
                    this.YXJZSJField = value;
                    this.RaisePropertyChanged("YXJZSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> YXKSSJ {
            get {
                return this.YXKSSJField;
            }
            set {
                if ((this.YXKSSJField.Equals(value) != true)) {
                    this.YXKSSJField = value;
                    this.RaisePropertyChanged("YXKSSJ");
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
        public Mibeto.KJPT.Client.Server.MibetoService.US_FJGLEntity[] _ListFj {
            get {
                return this._ListFjField;
            }
            set {
                if ((object.ReferenceEquals(this._ListFjField, value) != true)) {
                    this._ListFjField = value;
                    this.RaisePropertyChanged("_ListFj");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_FJGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_FJGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FWQWJJXDLJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_LX_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_YWZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TPMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> WJLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CJR {
            get {
                return this.CJRField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRField, value) != true)) {
                    this.CJRField = value;
                    this.RaisePropertyChanged("CJR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FWQWJJXDLJ {
            get {
                return this.FWQWJJXDLJField;
            }
            set {
                if ((object.ReferenceEquals(this.FWQWJJXDLJField, value) != true)) {
                    this.FWQWJJXDLJField = value;
                    this.RaisePropertyChanged("FWQWJJXDLJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_LX_ZJ {
            get {
                return this.F_LX_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_LX_ZJField, value) != true)) {
                    this.F_LX_ZJField = value;
                    this.RaisePropertyChanged("F_LX_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_YWZJ {
            get {
                return this.F_YWZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_YWZJField, value) != true)) {
                    this.F_YWZJField = value;
                    this.RaisePropertyChanged("F_YWZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((this.GXRField.Equals(value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSJField, value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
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
        public System.Nullable<System.DateTime> SJ {
            get {
                return this.SJField;
            }
            set {
                if ((this.SJField.Equals(value) != true)) {
                    this.SJField = value;
                    this.RaisePropertyChanged("SJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TPM {
            get {
                return this.TPMField;
            }
            set {
                if ((object.ReferenceEquals(this.TPMField, value) != true)) {
                    this.TPMField = value;
                    this.RaisePropertyChanged("TPM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> WJLX {
            get {
                return this.WJLXField;
            }
            set {
                if ((this.WJLXField.Equals(value) != true)) {
                    this.WJLXField = value;
                    this.RaisePropertyChanged("WJLX");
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
