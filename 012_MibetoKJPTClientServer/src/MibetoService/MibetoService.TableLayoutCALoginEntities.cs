namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_TABLEITEMEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_TABLEITEMEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_TBODY_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowColumnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ControlPositionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LineNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnabledFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTLX")]
        public string BTLX {
            get {
                return this.ItemTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemTypeField, value) != true)) {
                    this.ItemTypeField = value;
                    this.RaisePropertyChanged("BTLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BTNR")]
        public string BTNR {
            get {
                return this.ItemTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemTitleField, value) != true)) {
                    this.ItemTitleField = value;
                    this.RaisePropertyChanged("BTNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_TBODY_ZJ {
            get {
                return this.F_TBODY_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_TBODY_ZJField, value) != true)) {
                    this.F_TBODY_ZJField = value;
                    this.RaisePropertyChanged("F_TBODY_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RowColumnField;
            }
            set {
                if ((object.ReferenceEquals(this.RowColumnField, value) != true)) {
                    this.RowColumnField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KJWZ")]
        public string KJWZ {
            get {
                return this.ControlPositionField;
            }
            set {
                if ((object.ReferenceEquals(this.ControlPositionField, value) != true)) {
                    this.ControlPositionField = value;
                    this.RaisePropertyChanged("KJWZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LH")]
        public string LH {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("LH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public string QYBZ {
            get {
                return this.EnabledFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.EnabledFlagField, value) != true)) {
                    this.EnabledFlagField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RecordKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordKeyField, value) != true)) {
                    this.RecordKeyField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_TBODY_STYLEEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_TBODY_STYLEEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BorderWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataGridHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TemplateKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FooterHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> HeaderHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> HeaderRowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsAddAndDeleteButtonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsDragWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsFooterDisplayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsPlaceholderDisplayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsSerialNumberDisplayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> MinColumnWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ProjectColumnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TbodyColumnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> BorderWidth {
            get {
                return this.BorderWidthField;
            }
            set {
                if ((this.BorderWidthField.Equals(value) != true)) {
                    this.BorderWidthField = value;
                    this.RaisePropertyChanged("BorderWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataGridHeight {
            get {
                return this.DataGridHeightField;
            }
            set {
                if ((object.ReferenceEquals(this.DataGridHeightField, value) != true)) {
                    this.DataGridHeightField = value;
                    this.RaisePropertyChanged("DataGridHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_BBMB_ZJ")]
        public string F_BBMB_ZJ {
            get {
                return this.TemplateKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.TemplateKeyField, value) != true)) {
                    this.TemplateKeyField = value;
                    this.RaisePropertyChanged("F_BBMB_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FooterHeight {
            get {
                return this.FooterHeightField;
            }
            set {
                if ((this.FooterHeightField.Equals(value) != true)) {
                    this.FooterHeightField = value;
                    this.RaisePropertyChanged("FooterHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> HeaderHeight {
            get {
                return this.HeaderHeightField;
            }
            set {
                if ((this.HeaderHeightField.Equals(value) != true)) {
                    this.HeaderHeightField = value;
                    this.RaisePropertyChanged("HeaderHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> HeaderRows {
            get {
                return this.HeaderRowsField;
            }
            set {
                if ((this.HeaderRowsField.Equals(value) != true)) {
                    this.HeaderRowsField = value;
                    this.RaisePropertyChanged("HeaderRows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsAddAndDeleteButton {
            get {
                return this.IsAddAndDeleteButtonField;
            }
            set {
                if ((object.ReferenceEquals(this.IsAddAndDeleteButtonField, value) != true)) {
                    this.IsAddAndDeleteButtonField = value;
                    this.RaisePropertyChanged("IsAddAndDeleteButton");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDragWidth {
            get {
                return this.IsDragWidthField;
            }
            set {
                if ((object.ReferenceEquals(this.IsDragWidthField, value) != true)) {
                    this.IsDragWidthField = value;
                    this.RaisePropertyChanged("IsDragWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsFooterDisplay {
            get {
                return this.IsFooterDisplayField;
            }
            set {
                if ((object.ReferenceEquals(this.IsFooterDisplayField, value) != true)) {
                    this.IsFooterDisplayField = value;
                    this.RaisePropertyChanged("IsFooterDisplay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsPlaceholderDisplay {
            get {
                return this.IsPlaceholderDisplayField;
            }
            set {
                if ((object.ReferenceEquals(this.IsPlaceholderDisplayField, value) != true)) {
                    this.IsPlaceholderDisplayField = value;
                    this.RaisePropertyChanged("IsPlaceholderDisplay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsSerialNumberDisplay {
            get {
                return this.IsSerialNumberDisplayField;
            }
            set {
                if ((object.ReferenceEquals(this.IsSerialNumberDisplayField, value) != true)) {
                    this.IsSerialNumberDisplayField = value;
                    this.RaisePropertyChanged("IsSerialNumberDisplay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> MinColumnWidth {
            get {
                return this.MinColumnWidthField;
            }
            set {
                if ((this.MinColumnWidthField.Equals(value) != true)) {
                    this.MinColumnWidthField = value;
                    this.RaisePropertyChanged("MinColumnWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ProjectColumns {
            get {
                return this.ProjectColumnsField;
            }
            set {
                if ((this.ProjectColumnsField.Equals(value) != true)) {
                    this.ProjectColumnsField = value;
                    this.RaisePropertyChanged("ProjectColumns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> RowHeight {
            get {
                return this.RowHeightField;
            }
            set {
                if ((this.RowHeightField.Equals(value) != true)) {
                    this.RowHeightField = value;
                    this.RaisePropertyChanged("RowHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TbodyColumns {
            get {
                return this.TbodyColumnsField;
            }
            set {
                if ((this.TbodyColumnsField.Equals(value) != true)) {
                    this.TbodyColumnsField = value;
                    this.RaisePropertyChanged("TbodyColumns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RecordKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordKeyField, value) != true)) {
                    this.RecordKeyField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SBGNGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SBGNGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TemplateKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdaterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Md5HashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConfigTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnabledFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBH")]
        public string BBH {
            get {
                return this.VersionNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionNumberField, value) != true)) {
                    this.VersionNumberField = value;
                    this.RaisePropertyChanged("BBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBMC")]
        public string BBMC {
            get {
                return this.ReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportNameField, value) != true)) {
                    this.ReportNameField = value;
                    this.RaisePropertyChanged("BBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_GNZJ")]
        public string F_GNZJ {
            get {
                return this.FunctionKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionKeyField, value) != true)) {
                    this.FunctionKeyField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_MBZJ")]
        public string F_MBZJ {
            get {
                return this.TemplateKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.TemplateKeyField, value) != true)) {
                    this.TemplateKeyField = value;
                    this.RaisePropertyChanged("F_MBZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GNMC")]
        public string GNMC {
            get {
                return this.FunctionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionNameField, value) != true)) {
                    this.FunctionNameField = value;
                    this.RaisePropertyChanged("GNMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdaterField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdaterField, value) != true)) {
                    this.UpdaterField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((this.UpdateTimeField.Equals(value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MD5")]
        public string MD5 {
            get {
                return this.Md5HashField;
            }
            set {
                if ((object.ReferenceEquals(this.Md5HashField, value) != true)) {
                    this.Md5HashField = value;
                    this.RaisePropertyChanged("MD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="PZZLDM")]
        public string PZZLDM {
            get {
                return this.ConfigTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfigTypeCodeField, value) != true)) {
                    this.ConfigTypeCodeField = value;
                    this.RaisePropertyChanged("PZZLDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public string QYBZ {
            get {
                return this.EnabledFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.EnabledFlagField, value) != true)) {
                    this.EnabledFlagField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RecordKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordKeyField, value) != true)) {
                    this.RecordKeyField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TableControlEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class TableControlEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_BBMBEntity[] ListSB_BBMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_FORMULAEntity[] ListSB_FORMULAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_FORMULACELLEntity[] ListSB_FORMULACELLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_HEADANDFOOT_STYLEEntity[] ListSB_HEADANDFOOT_STYLEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_MBBEntity[] ListSB_MBBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_MERGECELLSEntity[] ListSB_MERGECELLSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_READNOLYCELLEntity[] ListSB_READNOLYCELLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_TABLEITEMEntity[] ListSB_TABLEITEMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_TBODY_STYLEEntity[] ListSB_TBODY_STYLEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FunctionKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_BBMBEntity[] ListSB_BBMB {
            get {
                return this.ListSB_BBMBField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_BBMBField, value) != true)) {
                    this.ListSB_BBMBField = value;
                    this.RaisePropertyChanged("ListSB_BBMB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_FORMULAEntity[] ListSB_FORMULA {
            get {
                return this.ListSB_FORMULAField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_FORMULAField, value) != true)) {
                    this.ListSB_FORMULAField = value;
                    this.RaisePropertyChanged("ListSB_FORMULA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_FORMULACELLEntity[] ListSB_FORMULACELL {
            get {
                return this.ListSB_FORMULACELLField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_FORMULACELLField, value) != true)) {
                    this.ListSB_FORMULACELLField = value;
                    this.RaisePropertyChanged("ListSB_FORMULACELL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_HEADANDFOOT_STYLEEntity[] ListSB_HEADANDFOOT_STYLE {
            get {
                return this.ListSB_HEADANDFOOT_STYLEField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_HEADANDFOOT_STYLEField, value) != true)) {
                    this.ListSB_HEADANDFOOT_STYLEField = value;
                    this.RaisePropertyChanged("ListSB_HEADANDFOOT_STYLE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_MBBEntity[] ListSB_MBB {
            get {
                return this.ListSB_MBBField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_MBBField, value) != true)) {
                    this.ListSB_MBBField = value;
                    this.RaisePropertyChanged("ListSB_MBB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_MERGECELLSEntity[] ListSB_MERGECELLS {
            get {
                return this.ListSB_MERGECELLSField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_MERGECELLSField, value) != true)) {
                    this.ListSB_MERGECELLSField = value;
                    this.RaisePropertyChanged("ListSB_MERGECELLS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_READNOLYCELLEntity[] ListSB_READNOLYCELL {
            get {
                return this.ListSB_READNOLYCELLField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_READNOLYCELLField, value) != true)) {
                    this.ListSB_READNOLYCELLField = value;
                    this.RaisePropertyChanged("ListSB_READNOLYCELL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_TABLEITEMEntity[] ListSB_TABLEITEM {
            get {
                return this.ListSB_TABLEITEMField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_TABLEITEMField, value) != true)) {
                    this.ListSB_TABLEITEMField = value;
                    this.RaisePropertyChanged("ListSB_TABLEITEM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_TBODY_STYLEEntity[] ListSB_TBODY_STYLE {
            get {
                return this.ListSB_TBODY_STYLEField;
            }
            set {
                if ((object.ReferenceEquals(this.ListSB_TBODY_STYLEField, value) != true)) {
                    this.ListSB_TBODY_STYLEField = value;
                    this.RaisePropertyChanged("ListSB_TBODY_STYLE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="gnzj")]
        public string gnzj {
            get {
                return this.FunctionKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.FunctionKeyField, value) != true)) {
                    this.FunctionKeyField = value;
                    this.RaisePropertyChanged("gnzj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="gxsj")]
        public System.Nullable<System.DateTime> gxsj {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((this.UpdateTimeField.Equals(value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("gxsj");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="USER_CALOGINEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class USER_CALOGINEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CAMD5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LoginTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CAMD5 {
            get {
                return this.CAMD5Field;
            }
            set {
                if ((object.ReferenceEquals(this.CAMD5Field, value) != true)) {
                    this.CAMD5Field = value;
                    this.RaisePropertyChanged("CAMD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DLID {
            get {
                return this.DLIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DLIDField, value) != true)) {
                    this.DLIDField = value;
                    this.RaisePropertyChanged("DLID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DLSJ")]
        public System.Nullable<System.DateTime> DLSJ {
            get {
                return this.LoginTimeField;
            }
            set {
                if ((this.LoginTimeField.Equals(value) != true)) {
                    this.LoginTimeField = value;
                    this.RaisePropertyChanged("DLSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.RecordKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordKeyField, value) != true)) {
                    this.RecordKeyField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
