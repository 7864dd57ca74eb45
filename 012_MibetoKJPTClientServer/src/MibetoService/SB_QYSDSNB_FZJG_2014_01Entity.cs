namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDSNB_FZJG_2014_01Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_QYSDSNB_FZJG_2014_01Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FZJGFTSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YNSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZJGCZJZFPSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZJGFTSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJGMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJGNSRSBHField;
        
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
        public System.Nullable<decimal> FZJGFTSDSE {
            get {
                return this.FZJGFTSDSEField;
            }
            set {
                if ((this.FZJGFTSDSEField.Equals(value) != true)) {
                    this.FZJGFTSDSEField = value;
                    this.RaisePropertyChanged("FZJGFTSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YNSDSE {
            get {
                return this.YNSDSEField;
            }
            set {
                if ((this.YNSDSEField.Equals(value) != true)) {
                    this.YNSDSEField = value;
                    this.RaisePropertyChanged("YNSDSE");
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
        public System.Nullable<decimal> ZJGCZJZFPSDSE {
            get {
                return this.ZJGCZJZFPSDSEField;
            }
            set {
                if ((this.ZJGCZJZFPSDSEField.Equals(value) != true)) {
                    this.ZJGCZJZFPSDSEField = value;
                    this.RaisePropertyChanged("ZJGCZJZFPSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZJGFTSDSE {
            get {
                return this.ZJGFTSDSEField;
            }
            set {
                if ((this.ZJGFTSDSEField.Equals(value) != true)) {
                    this.ZJGFTSDSEField = value;
                    this.RaisePropertyChanged("ZJGFTSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJGMC {
            get {
                return this.ZJGMCField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJGMCField, value) != true)) {
                    this.ZJGMCField = value;
                    this.RaisePropertyChanged("ZJGMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJGNSRSBH {
            get {
                return this.ZJGNSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJGNSRSBHField, value) != true)) {
                    this.ZJGNSRSBHField = value;
                    this.RaisePropertyChanged("ZJGNSRSBH");
                }
            }
        }
    }
}
