namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDSNB_FZJG_2014_02Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_QYSDSNB_FZJG_2014_02Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FPSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FZJGMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FZJGNSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XXDFJMFDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XXDFJMJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZCZEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZGXQField;
        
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
        public System.Nullable<decimal> FPBL {
            get {
                return this.FPBLField;
            }
            set {
                if ((this.FPBLField.Equals(value) != true)) {
                    this.FPBLField = value;
                    this.RaisePropertyChanged("FPBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FPSDSE {
            get {
                return this.FPSDSEField;
            }
            set {
                if ((this.FPSDSEField.Equals(value) != true)) {
                    this.FPSDSEField = value;
                    this.RaisePropertyChanged("FPSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FZJGMC {
            get {
                return this.FZJGMCField;
            }
            set {
                if ((object.ReferenceEquals(this.FZJGMCField, value) != true)) {
                    this.FZJGMCField = value;
                    this.RaisePropertyChanged("FZJGMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FZJGNSRSBH {
            get {
                return this.FZJGNSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.FZJGNSRSBHField, value) != true)) {
                    this.FZJGNSRSBHField = value;
                    this.RaisePropertyChanged("FZJGNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XXDFJMFD {
            get {
                return this.XXDFJMFDField;
            }
            set {
                if ((this.XXDFJMFDField.Equals(value) != true)) {
                    this.XXDFJMFDField = value;
                    this.RaisePropertyChanged("XXDFJMFD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XXDFJMJE {
            get {
                return this.XXDFJMJEField;
            }
            set {
                if ((this.XXDFJMJEField.Equals(value) != true)) {
                    this.XXDFJMJEField = value;
                    this.RaisePropertyChanged("XXDFJMJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYSR {
            get {
                return this.YYSRField;
            }
            set {
                if ((this.YYSRField.Equals(value) != true)) {
                    this.YYSRField = value;
                    this.RaisePropertyChanged("YYSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZCZE {
            get {
                return this.ZCZEField;
            }
            set {
                if ((this.ZCZEField.Equals(value) != true)) {
                    this.ZCZEField = value;
                    this.RaisePropertyChanged("ZCZE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZGXQ {
            get {
                return this.ZGXQField;
            }
            set {
                if ((this.ZGXQField.Equals(value) != true)) {
                    this.ZGXQField = value;
                    this.RaisePropertyChanged("ZGXQ");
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
