namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XXGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XXGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCheckedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSBBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSGNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> XXDJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> XXLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXX3Field;
        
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
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZSXX1 {
            get {
                return this.ZSXX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXX1Field, value) != true)) {
                    this.ZSXX1Field = value;
                    this.RaisePropertyChanged("ZSXX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZSXX2 {
            get {
                return this.ZSXX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXX2Field, value) != true)) {
                    this.ZSXX2Field = value;
                    this.RaisePropertyChanged("ZSXX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZSXX3 {
            get {
                return this.ZSXX3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXX3Field, value) != true)) {
                    this.ZSXX3Field = value;
                    this.RaisePropertyChanged("ZSXX3");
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
    }
}
