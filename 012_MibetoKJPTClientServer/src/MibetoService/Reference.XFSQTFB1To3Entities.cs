namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_QTFB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_XFS_QTFB1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BPYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFSYCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFXQCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFZQXSYKCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GDHFHFPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GDSBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GRFQJQJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GZSS10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GZSS5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HZPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYHBJSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MTC250YSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MTC250YXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MZYCXKZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCLTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SMDBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XQSSJZBYSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZWXLTField;
        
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
        public string BBXMMC1 {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC2 {
            get {
                return this.BBXMMC2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC2Field, value) != true)) {
                    this.BBXMMC2Field = value;
                    this.RaisePropertyChanged("BBXMMC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BPYH {
            get {
                return this.BPYHField;
            }
            set {
                if ((this.BPYHField.Equals(value) != true)) {
                    this.BPYHField = value;
                    this.RaisePropertyChanged("BPYH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFSYC {
            get {
                return this.CHFSYCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFSYCField, value) != true)) {
                    this.CHFSYCField = value;
                    this.RaisePropertyChanged("CHFSYC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFXQC {
            get {
                return this.CHFXQCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFXQCField, value) != true)) {
                    this.CHFXQCField = value;
                    this.RaisePropertyChanged("CHFXQC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFZQXSYKC {
            get {
                return this.CHFZQXSYKCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFZQXSYKCField, value) != true)) {
                    this.CHFZQXSYKCField = value;
                    this.RaisePropertyChanged("CHFZQXSYKC");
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
        public System.Nullable<decimal> GDHFHFP {
            get {
                return this.GDHFHFPField;
            }
            set {
                if ((this.GDHFHFPField.Equals(value) != true)) {
                    this.GDHFHFPField = value;
                    this.RaisePropertyChanged("GDHFHFP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GDSB {
            get {
                return this.GDSBField;
            }
            set {
                if ((this.GDSBField.Equals(value) != true)) {
                    this.GDSBField = value;
                    this.RaisePropertyChanged("GDSB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GRFQJQJ {
            get {
                return this.GRFQJQJField;
            }
            set {
                if ((this.GRFQJQJField.Equals(value) != true)) {
                    this.GRFQJQJField = value;
                    this.RaisePropertyChanged("GRFQJQJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GZSS10 {
            get {
                return this.GZSS10Field;
            }
            set {
                if ((this.GZSS10Field.Equals(value) != true)) {
                    this.GZSS10Field = value;
                    this.RaisePropertyChanged("GZSS10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GZSS5 {
            get {
                return this.GZSS5Field;
            }
            set {
                if ((this.GZSS5Field.Equals(value) != true)) {
                    this.GZSS5Field = value;
                    this.RaisePropertyChanged("GZSS5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HJ {
            get {
                return this.HJField;
            }
            set {
                if ((this.HJField.Equals(value) != true)) {
                    this.HJField = value;
                    this.RaisePropertyChanged("HJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HZP {
            get {
                return this.HZPField;
            }
            set {
                if ((this.HZPField.Equals(value) != true)) {
                    this.HZPField = value;
                    this.RaisePropertyChanged("HZP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JYHBJSS {
            get {
                return this.JYHBJSSField;
            }
            set {
                if ((this.JYHBJSSField.Equals(value) != true)) {
                    this.JYHBJSSField = value;
                    this.RaisePropertyChanged("JYHBJSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JYSS {
            get {
                return this.JYSSField;
            }
            set {
                if ((this.JYSSField.Equals(value) != true)) {
                    this.JYSSField = value;
                    this.RaisePropertyChanged("JYSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MTC250YS {
            get {
                return this.MTC250YSField;
            }
            set {
                if ((this.MTC250YSField.Equals(value) != true)) {
                    this.MTC250YSField = value;
                    this.RaisePropertyChanged("MTC250YS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MTC250YX {
            get {
                return this.MTC250YXField;
            }
            set {
                if ((this.MTC250YXField.Equals(value) != true)) {
                    this.MTC250YXField = value;
                    this.RaisePropertyChanged("MTC250YX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MZYCXKZ {
            get {
                return this.MZYCXKZField;
            }
            set {
                if ((this.MZYCXKZField.Equals(value) != true)) {
                    this.MZYCXKZField = value;
                    this.RaisePropertyChanged("MZYCXKZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NT {
            get {
                return this.NTField;
            }
            set {
                if ((this.NTField.Equals(value) != true)) {
                    this.NTField = value;
                    this.RaisePropertyChanged("NT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QCLT {
            get {
                return this.QCLTField;
            }
            set {
                if ((this.QCLTField.Equals(value) != true)) {
                    this.QCLTField = value;
                    this.RaisePropertyChanged("QCLT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SMDB {
            get {
                return this.SMDBField;
            }
            set {
                if ((this.SMDBField.Equals(value) != true)) {
                    this.SMDBField = value;
                    this.RaisePropertyChanged("SMDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XJT {
            get {
                return this.XJTField;
            }
            set {
                if ((this.XJTField.Equals(value) != true)) {
                    this.XJTField = value;
                    this.RaisePropertyChanged("XJT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XQSSJZBYS {
            get {
                return this.XQSSJZBYSField;
            }
            set {
                if ((this.XQSSJZBYSField.Equals(value) != true)) {
                    this.XQSSJZBYSField = value;
                    this.RaisePropertyChanged("XQSSJZBYS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YT {
            get {
                return this.YTField;
            }
            set {
                if ((this.YTField.Equals(value) != true)) {
                    this.YTField = value;
                    this.RaisePropertyChanged("YT");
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
        public System.Nullable<decimal> ZWXLT {
            get {
                return this.ZWXLTField;
            }
            set {
                if ((this.ZWXLTField.Equals(value) != true)) {
                    this.ZWXLTField = value;
                    this.RaisePropertyChanged("ZWXLT");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_QTFB2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_XFS_QTFB2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BPYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFSYCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFXQCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFZQXSYKCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GDHFHFPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GDSBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GRFQJQJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GZSS10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GZSS5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HZPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYHBJSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MTC250YSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MTC250YXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MZYCXKZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCLTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SMDBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XQSSJZBYSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZWXLTField;
        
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
        public System.Nullable<decimal> BPYH {
            get {
                return this.BPYHField;
            }
            set {
                if ((this.BPYHField.Equals(value) != true)) {
                    this.BPYHField = value;
                    this.RaisePropertyChanged("BPYH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFSYC {
            get {
                return this.CHFSYCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFSYCField, value) != true)) {
                    this.CHFSYCField = value;
                    this.RaisePropertyChanged("CHFSYC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFXQC {
            get {
                return this.CHFXQCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFXQCField, value) != true)) {
                    this.CHFXQCField = value;
                    this.RaisePropertyChanged("CHFXQC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFZQXSYKC {
            get {
                return this.CHFZQXSYKCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFZQXSYKCField, value) != true)) {
                    this.CHFZQXSYKCField = value;
                    this.RaisePropertyChanged("CHFZQXSYKC");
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
        public System.Nullable<decimal> GDHFHFP {
            get {
                return this.GDHFHFPField;
            }
            set {
                if ((this.GDHFHFPField.Equals(value) != true)) {
                    this.GDHFHFPField = value;
                    this.RaisePropertyChanged("GDHFHFP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GDSB {
            get {
                return this.GDSBField;
            }
            set {
                if ((this.GDSBField.Equals(value) != true)) {
                    this.GDSBField = value;
                    this.RaisePropertyChanged("GDSB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GRFQJQJ {
            get {
                return this.GRFQJQJField;
            }
            set {
                if ((this.GRFQJQJField.Equals(value) != true)) {
                    this.GRFQJQJField = value;
                    this.RaisePropertyChanged("GRFQJQJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GZSS10 {
            get {
                return this.GZSS10Field;
            }
            set {
                if ((this.GZSS10Field.Equals(value) != true)) {
                    this.GZSS10Field = value;
                    this.RaisePropertyChanged("GZSS10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GZSS5 {
            get {
                return this.GZSS5Field;
            }
            set {
                if ((this.GZSS5Field.Equals(value) != true)) {
                    this.GZSS5Field = value;
                    this.RaisePropertyChanged("GZSS5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HJ {
            get {
                return this.HJField;
            }
            set {
                if ((object.ReferenceEquals(this.HJField, value) != true)) {
                    this.HJField = value;
                    this.RaisePropertyChanged("HJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HZP {
            get {
                return this.HZPField;
            }
            set {
                if ((this.HZPField.Equals(value) != true)) {
                    this.HZPField = value;
                    this.RaisePropertyChanged("HZP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JYHBJSS {
            get {
                return this.JYHBJSSField;
            }
            set {
                if ((this.JYHBJSSField.Equals(value) != true)) {
                    this.JYHBJSSField = value;
                    this.RaisePropertyChanged("JYHBJSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JYSS {
            get {
                return this.JYSSField;
            }
            set {
                if ((this.JYSSField.Equals(value) != true)) {
                    this.JYSSField = value;
                    this.RaisePropertyChanged("JYSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MTC250YS {
            get {
                return this.MTC250YSField;
            }
            set {
                if ((this.MTC250YSField.Equals(value) != true)) {
                    this.MTC250YSField = value;
                    this.RaisePropertyChanged("MTC250YS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MTC250YX {
            get {
                return this.MTC250YXField;
            }
            set {
                if ((this.MTC250YXField.Equals(value) != true)) {
                    this.MTC250YXField = value;
                    this.RaisePropertyChanged("MTC250YX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MZYCXKZ {
            get {
                return this.MZYCXKZField;
            }
            set {
                if ((this.MZYCXKZField.Equals(value) != true)) {
                    this.MZYCXKZField = value;
                    this.RaisePropertyChanged("MZYCXKZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NT {
            get {
                return this.NTField;
            }
            set {
                if ((this.NTField.Equals(value) != true)) {
                    this.NTField = value;
                    this.RaisePropertyChanged("NT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QCLT {
            get {
                return this.QCLTField;
            }
            set {
                if ((this.QCLTField.Equals(value) != true)) {
                    this.QCLTField = value;
                    this.RaisePropertyChanged("QCLT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SMDB {
            get {
                return this.SMDBField;
            }
            set {
                if ((this.SMDBField.Equals(value) != true)) {
                    this.SMDBField = value;
                    this.RaisePropertyChanged("SMDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XJT {
            get {
                return this.XJTField;
            }
            set {
                if ((this.XJTField.Equals(value) != true)) {
                    this.XJTField = value;
                    this.RaisePropertyChanged("XJT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XQSSJZBYS {
            get {
                return this.XQSSJZBYSField;
            }
            set {
                if ((this.XQSSJZBYSField.Equals(value) != true)) {
                    this.XQSSJZBYSField = value;
                    this.RaisePropertyChanged("XQSSJZBYS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YT {
            get {
                return this.YTField;
            }
            set {
                if ((this.YTField.Equals(value) != true)) {
                    this.YTField = value;
                    this.RaisePropertyChanged("YT");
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
        public System.Nullable<decimal> ZWXLT {
            get {
                return this.ZWXLTField;
            }
            set {
                if ((this.ZWXLTField.Equals(value) != true)) {
                    this.ZWXLTField = value;
                    this.RaisePropertyChanged("ZWXLT");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_QTFB3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_XFS_QTFB3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> KPRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZHMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SLSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SYSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XFSEField;
        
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
        public System.Nullable<decimal> JE {
            get {
                return this.JEField;
            }
            set {
                if ((this.JEField.Equals(value) != true)) {
                    this.JEField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> KPRQ {
            get {
                return this.KPRQField;
            }
            set {
                if ((this.KPRQField.Equals(value) != true)) {
                    this.KPRQField = value;
                    this.RaisePropertyChanged("KPRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZHM {
            get {
                return this.PZHMField;
            }
            set {
                if ((object.ReferenceEquals(this.PZHMField, value) != true)) {
                    this.PZHMField = value;
                    this.RaisePropertyChanged("PZHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZZL {
            get {
                return this.PZZLField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZLField, value) != true)) {
                    this.PZZLField = value;
                    this.RaisePropertyChanged("PZZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SLS {
            get {
                return this.SLSField;
            }
            set {
                if ((this.SLSField.Equals(value) != true)) {
                    this.SLSField = value;
                    this.RaisePropertyChanged("SLS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SYSL {
            get {
                return this.SYSLField;
            }
            set {
                if ((this.SYSLField.Equals(value) != true)) {
                    this.SYSLField = value;
                    this.RaisePropertyChanged("SYSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XFSE {
            get {
                return this.XFSEField;
            }
            set {
                if ((this.XFSEField.Equals(value) != true)) {
                    this.XFSEField = value;
                    this.RaisePropertyChanged("XFSE");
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
