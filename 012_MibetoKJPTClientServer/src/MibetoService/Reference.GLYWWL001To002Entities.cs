namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveYearConnectionTaxReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SaveYearConnectionTaxReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL001Entity[] listSB_NDGLYWWL001Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL002BTEntity[] listSB_NDGLYWWL002BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL002MXEntity[] listSB_NDGLYWWL002MXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL003MX1Entity[] listSB_NDGLYWWL003MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL003MX2Entity[] listSB_NDGLYWWL003MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL003MX3Entity[] listSB_NDGLYWWL003MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL003MX4Entity[] listSB_NDGLYWWL003MX4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL003MX5Entity[] listSB_NDGLYWWL003MX5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL003MX6Entity[] listSB_NDGLYWWL003MX6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL004MX1Entity[] listSB_NDGLYWWL004MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL004MX2Entity[] listSB_NDGLYWWL004MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL004MX3Entity[] listSB_NDGLYWWL004MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL004MX4Entity[] listSB_NDGLYWWL004MX4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL004MX5Entity[] listSB_NDGLYWWL004MX5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL005Entity[] listSB_NDGLYWWL005Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL006Entity[] listSB_NDGLYWWL006Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL007BTEntity[] listSB_NDGLYWWL007BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL007MX1Entity[] listSB_NDGLYWWL007MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL007MX2Entity[] listSB_NDGLYWWL007MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL007MX3Entity[] listSB_NDGLYWWL007MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL007MX4Entity[] listSB_NDGLYWWL007MX4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL008BTEntity[] listSB_NDGLYWWL008BTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL008GFXXEntity[] listSB_NDGLYWWL008GFXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL008MX1Entity[] listSB_NDGLYWWL008MX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL008MX2Entity[] listSB_NDGLYWWL008MX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL008MX3Entity[] listSB_NDGLYWWL008MX3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL008MX4Entity[] listSB_NDGLYWWL008MX4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL009Entity[] listSB_NDGLYWWL009Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL009HJEntity[] listSB_NDGLYWWL009HJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWL009QZEntity[] listSB_NDGLYWWL009QZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_NDGLYWWLBTEntity sb_ndglywwlbtEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL001Entity[] listSB_NDGLYWWL001 {
            get {
                return this.listSB_NDGLYWWL001Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL001Field, value) != true)) {
                    this.listSB_NDGLYWWL001Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL001");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL002BTEntity[] listSB_NDGLYWWL002BT {
            get {
                return this.listSB_NDGLYWWL002BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL002BTField, value) != true)) {
                    this.listSB_NDGLYWWL002BTField = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL002BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL002MXEntity[] listSB_NDGLYWWL002MX {
            get {
                return this.listSB_NDGLYWWL002MXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL002MXField, value) != true)) {
                    this.listSB_NDGLYWWL002MXField = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL002MX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL003MX1Entity[] listSB_NDGLYWWL003MX1 {
            get {
                return this.listSB_NDGLYWWL003MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL003MX1Field, value) != true)) {
                    this.listSB_NDGLYWWL003MX1Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL003MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL003MX2Entity[] listSB_NDGLYWWL003MX2 {
            get {
                return this.listSB_NDGLYWWL003MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL003MX2Field, value) != true)) {
                    this.listSB_NDGLYWWL003MX2Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL003MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL003MX3Entity[] listSB_NDGLYWWL003MX3 {
            get {
                return this.listSB_NDGLYWWL003MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL003MX3Field, value) != true)) {
                    this.listSB_NDGLYWWL003MX3Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL003MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL003MX4Entity[] listSB_NDGLYWWL003MX4 {
            get {
                return this.listSB_NDGLYWWL003MX4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL003MX4Field, value) != true)) {
                    this.listSB_NDGLYWWL003MX4Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL003MX4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL003MX5Entity[] listSB_NDGLYWWL003MX5 {
            get {
                return this.listSB_NDGLYWWL003MX5Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL003MX5Field, value) != true)) {
                    this.listSB_NDGLYWWL003MX5Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL003MX5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL003MX6Entity[] listSB_NDGLYWWL003MX6 {
            get {
                return this.listSB_NDGLYWWL003MX6Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL003MX6Field, value) != true)) {
                    this.listSB_NDGLYWWL003MX6Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL003MX6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL004MX1Entity[] listSB_NDGLYWWL004MX1 {
            get {
                return this.listSB_NDGLYWWL004MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL004MX1Field, value) != true)) {
                    this.listSB_NDGLYWWL004MX1Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL004MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL004MX2Entity[] listSB_NDGLYWWL004MX2 {
            get {
                return this.listSB_NDGLYWWL004MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL004MX2Field, value) != true)) {
                    this.listSB_NDGLYWWL004MX2Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL004MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL004MX3Entity[] listSB_NDGLYWWL004MX3 {
            get {
                return this.listSB_NDGLYWWL004MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL004MX3Field, value) != true)) {
                    this.listSB_NDGLYWWL004MX3Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL004MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL004MX4Entity[] listSB_NDGLYWWL004MX4 {
            get {
                return this.listSB_NDGLYWWL004MX4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL004MX4Field, value) != true)) {
                    this.listSB_NDGLYWWL004MX4Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL004MX4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL004MX5Entity[] listSB_NDGLYWWL004MX5 {
            get {
                return this.listSB_NDGLYWWL004MX5Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL004MX5Field, value) != true)) {
                    this.listSB_NDGLYWWL004MX5Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL004MX5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL005Entity[] listSB_NDGLYWWL005 {
            get {
                return this.listSB_NDGLYWWL005Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL005Field, value) != true)) {
                    this.listSB_NDGLYWWL005Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL005");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL006Entity[] listSB_NDGLYWWL006 {
            get {
                return this.listSB_NDGLYWWL006Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL006Field, value) != true)) {
                    this.listSB_NDGLYWWL006Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL006");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL007BTEntity[] listSB_NDGLYWWL007BT {
            get {
                return this.listSB_NDGLYWWL007BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL007BTField, value) != true)) {
                    this.listSB_NDGLYWWL007BTField = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL007BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL007MX1Entity[] listSB_NDGLYWWL007MX1 {
            get {
                return this.listSB_NDGLYWWL007MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL007MX1Field, value) != true)) {
                    this.listSB_NDGLYWWL007MX1Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL007MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL007MX2Entity[] listSB_NDGLYWWL007MX2 {
            get {
                return this.listSB_NDGLYWWL007MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL007MX2Field, value) != true)) {
                    this.listSB_NDGLYWWL007MX2Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL007MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL007MX3Entity[] listSB_NDGLYWWL007MX3 {
            get {
                return this.listSB_NDGLYWWL007MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL007MX3Field, value) != true)) {
                    this.listSB_NDGLYWWL007MX3Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL007MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL007MX4Entity[] listSB_NDGLYWWL007MX4 {
            get {
                return this.listSB_NDGLYWWL007MX4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL007MX4Field, value) != true)) {
                    this.listSB_NDGLYWWL007MX4Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL007MX4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL008BTEntity[] listSB_NDGLYWWL008BT {
            get {
                return this.listSB_NDGLYWWL008BTField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL008BTField, value) != true)) {
                    this.listSB_NDGLYWWL008BTField = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL008BT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL008GFXXEntity[] listSB_NDGLYWWL008GFXX {
            get {
                return this.listSB_NDGLYWWL008GFXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL008GFXXField, value) != true)) {
                    this.listSB_NDGLYWWL008GFXXField = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL008GFXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL008MX1Entity[] listSB_NDGLYWWL008MX1 {
            get {
                return this.listSB_NDGLYWWL008MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL008MX1Field, value) != true)) {
                    this.listSB_NDGLYWWL008MX1Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL008MX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL008MX2Entity[] listSB_NDGLYWWL008MX2 {
            get {
                return this.listSB_NDGLYWWL008MX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL008MX2Field, value) != true)) {
                    this.listSB_NDGLYWWL008MX2Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL008MX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL008MX3Entity[] listSB_NDGLYWWL008MX3 {
            get {
                return this.listSB_NDGLYWWL008MX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL008MX3Field, value) != true)) {
                    this.listSB_NDGLYWWL008MX3Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL008MX3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL008MX4Entity[] listSB_NDGLYWWL008MX4 {
            get {
                return this.listSB_NDGLYWWL008MX4Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL008MX4Field, value) != true)) {
                    this.listSB_NDGLYWWL008MX4Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL008MX4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL009Entity[] listSB_NDGLYWWL009 {
            get {
                return this.listSB_NDGLYWWL009Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL009Field, value) != true)) {
                    this.listSB_NDGLYWWL009Field = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL009");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL009HJEntity[] listSB_NDGLYWWL009HJ {
            get {
                return this.listSB_NDGLYWWL009HJField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL009HJField, value) != true)) {
                    this.listSB_NDGLYWWL009HJField = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL009HJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWL009QZEntity[] listSB_NDGLYWWL009QZ {
            get {
                return this.listSB_NDGLYWWL009QZField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_NDGLYWWL009QZField, value) != true)) {
                    this.listSB_NDGLYWWL009QZField = value;
                    this.RaisePropertyChanged("listSB_NDGLYWWL009QZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_NDGLYWWLBTEntity sb_ndglywwlbtEntity {
            get {
                return this.sb_ndglywwlbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_ndglywwlbtEntityField, value) != true)) {
                    this.sb_ndglywwlbtEntityField = value;
                    this.RaisePropertyChanged("sb_ndglywwlbtEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlbEntity {
            get {
                return this.sb_sbjlbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbEntityField, value) != true)) {
                    this.sb_sbjlbEntityField = value;
                    this.RaisePropertyChanged("sb_sbjlbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbEntity {
            get {
                return this.sb_sbzbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbEntityField, value) != true)) {
                    this.sb_sbzbEntityField = value;
                    this.RaisePropertyChanged("sb_sbzbEntity");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL001Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL001Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FDDBRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GJDQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GLFMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GLGXLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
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
        public string DZ {
            get {
                return this.DZField;
            }
            set {
                if ((object.ReferenceEquals(this.DZField, value) != true)) {
                    this.DZField = value;
                    this.RaisePropertyChanged("DZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FDDBR {
            get {
                return this.FDDBRField;
            }
            set {
                if ((object.ReferenceEquals(this.FDDBRField, value) != true)) {
                    this.FDDBRField = value;
                    this.RaisePropertyChanged("FDDBR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GJDQ {
            get {
                return this.GJDQField;
            }
            set {
                if ((object.ReferenceEquals(this.GJDQField, value) != true)) {
                    this.GJDQField = value;
                    this.RaisePropertyChanged("GJDQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GLFMC {
            get {
                return this.GLFMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GLFMCField, value) != true)) {
                    this.GLFMCField = value;
                    this.RaisePropertyChanged("GLFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GLGXLX {
            get {
                return this.GLGXLXField;
            }
            set {
                if ((object.ReferenceEquals(this.GLGXLXField, value) != true)) {
                    this.GLGXLXField = value;
                    this.RaisePropertyChanged("GLGXLX");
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
        public string HC {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL002BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL002BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BNDSFQDCBFTXYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> MCZBTQZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFAYQZBLTQZLField;
        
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
        public System.Nullable<short> BNDSFQDCBFTXY {
            get {
                return this.BNDSFQDCBFTXYField;
            }
            set {
                if ((this.BNDSFQDCBFTXYField.Equals(value) != true)) {
                    this.BNDSFQDCBFTXYField = value;
                    this.RaisePropertyChanged("BNDSFQDCBFTXY");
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
        public System.Nullable<short> MCZBTQZL {
            get {
                return this.MCZBTQZLField;
            }
            set {
                if ((this.MCZBTQZLField.Equals(value) != true)) {
                    this.MCZBTQZLField = value;
                    this.RaisePropertyChanged("MCZBTQZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFAYQZBLTQZL {
            get {
                return this.SFAYQZBLTQZLField;
            }
            set {
                if ((this.SFAYQZBLTQZLField.Equals(value) != true)) {
                    this.SFAYQZBLTQZLField = value;
                    this.RaisePropertyChanged("SFAYQZBLTQZL");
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
