namespace Mibeto.KJPT.Client.Server.MibetoService {

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="SaveSMALLVATReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
	public class SaveSMALLVATReportEntity : BaseEntity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZNSBEntity[] listSB_SMALL_ZNSBField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSJMMXB_JMXMEntity[] listSB_SMALL_ZZSJMMXB_JMXMField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSJMMXB_MSXMEntity[] listSB_SMALL_ZZSJMMXB_MSXMField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSSBFB1Entity[] listSB_SMALL_ZZSSBFB1Field;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSSBFB1MXEntity[] listSB_SMALL_ZZSSBFB1MXField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSSBFB1MX2Entity[] listSB_SMALL_ZZSSBFB1MX2Field;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSSBFB1MX3Entity[] listSB_SMALL_ZZSSBFB1MX3Field;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSSBZBEntity[] listSB_SMALL_ZZSSBZBField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SBJLBEntity sb_sbjlbEntityField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SBZBEntity sb_sbzbEntityField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private SB_SMALL_ZZSSBBTEntity sb_small_zzssbbtEntityField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZNSBEntity[] listSB_SMALL_ZNSB {
			get {
				return this.listSB_SMALL_ZNSBField;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZNSBField, value) != true)) {
					this.listSB_SMALL_ZNSBField = value;
					this.RaisePropertyChanged("listSB_SMALL_ZNSB");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSJMMXB_JMXMEntity[] listSB_SMALL_ZZSJMMXB_JMXM {
			get {
				return this.listSB_SMALL_ZZSJMMXB_JMXMField;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZZSJMMXB_JMXMField, value) != true)) {
					this.listSB_SMALL_ZZSJMMXB_JMXMField = value;
					this.RaisePropertyChanged("listSB_SMALL_ZZSJMMXB_JMXM");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSJMMXB_MSXMEntity[] listSB_SMALL_ZZSJMMXB_MSXM {
			get {
				return this.listSB_SMALL_ZZSJMMXB_MSXMField;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZZSJMMXB_MSXMField, value) != true)) {
					this.listSB_SMALL_ZZSJMMXB_MSXMField = value;
					this.RaisePropertyChanged("listSB_SMALL_ZZSJMMXB_MSXM");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSSBFB1Entity[] listSB_SMALL_ZZSSBFB1 {
			get {
				return this.listSB_SMALL_ZZSSBFB1Field;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBFB1Field, value) != true)) {
					this.listSB_SMALL_ZZSSBFB1Field = value;
					this.RaisePropertyChanged("listSB_SMALL_ZZSSBFB1");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSSBFB1MXEntity[] listSB_SMALL_ZZSSBFB1MX {
			get {
				return this.listSB_SMALL_ZZSSBFB1MXField;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBFB1MXField, value) != true)) {
					this.listSB_SMALL_ZZSSBFB1MXField = value;
					this.RaisePropertyChanged("listSB_SMALL_ZZSSBFB1MX");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSSBFB1MX2Entity[] listSB_SMALL_ZZSSBFB1MX2 {
			get {
				return this.listSB_SMALL_ZZSSBFB1MX2Field;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBFB1MX2Field, value) != true)) {
					this.listSB_SMALL_ZZSSBFB1MX2Field = value;
					this.RaisePropertyChanged("listSB_SMALL_ZZSSBFB1MX2");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSSBFB1MX3Entity[] listSB_SMALL_ZZSSBFB1MX3 {
			get {
				return this.listSB_SMALL_ZZSSBFB1MX3Field;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBFB1MX3Field, value) != true)) {
					this.listSB_SMALL_ZZSSBFB1MX3Field = value;
					this.RaisePropertyChanged("listSB_SMALL_ZZSSBFB1MX3");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSSBZBEntity[] listSB_SMALL_ZZSSBZB {
			get {
				return this.listSB_SMALL_ZZSSBZBField;
			}
			set {
				if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBZBField, value) != true)) {
					this.listSB_SMALL_ZZSSBZBField = value;
					this.RaisePropertyChanged("listSB_SMALL_ZZSSBZB");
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
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SB_SMALL_ZZSSBBTEntity sb_small_zzssbbtEntity {
			get {
				return this.sb_small_zzssbbtEntityField;
			}
			set {
				if ((object.ReferenceEquals(this.sb_small_zzssbbtEntityField, value) != true)) {
					this.sb_small_zzssbbtEntityField = value;
					this.RaisePropertyChanged("sb_small_zzssbbtEntity");
				}
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBFB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
	public class SB_SMALL_ZZSSBFB1Entity : BaseEntity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> BQFSEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> BQKCEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string BYField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CZWDBHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<short> CZWDXHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> QCYEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> QMYEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string XMField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ZJField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> BQFSE {
			get {
				return this.BQFSEField;
			}
			set {
				if ((this.BQFSEField.Equals(value) != true)) {
					this.BQFSEField = value;
					this.RaisePropertyChanged("BQFSE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> BQKCE {
			get {
				return this.BQKCEField;
			}
			set {
				if ((this.BQKCEField.Equals(value) != true)) {
					this.BQKCEField = value;
					this.RaisePropertyChanged("BQKCE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BY {
			get {
				return this.BYField;
			}
			set {
				if ((object.ReferenceEquals(this.BYField, value) != true)) {
					this.BYField = value;
					this.RaisePropertyChanged("BY");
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
		public System.Nullable<decimal> QCYE {
			get {
				return this.QCYEField;
			}
			set {
				if ((this.QCYEField.Equals(value) != true)) {
					this.QCYEField = value;
					this.RaisePropertyChanged("QCYE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> QMYE {
			get {
				return this.QMYEField;
			}
			set {
				if ((this.QMYEField.Equals(value) != true)) {
					this.QMYEField = value;
					this.RaisePropertyChanged("QMYE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string XM {
			get {
				return this.XMField;
			}
			set {
				if ((object.ReferenceEquals(this.XMField, value) != true)) {
					this.XMField = value;
					this.RaisePropertyChanged("XM");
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
	[System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBFB1MXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
	public class SB_SMALL_ZZSSBFB1MXEntity : BaseEntity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> BHSXSEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> BQKCEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string BYField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CZWDBHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<short> CZWDXHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> HSXSEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> QBHSSRField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string XMField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ZJField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> BHSXSE {
			get {
				return this.BHSXSEField;
			}
			set {
				if ((this.BHSXSEField.Equals(value) != true)) {
					this.BHSXSEField = value;
					this.RaisePropertyChanged("BHSXSE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> BQKCE {
			get {
				return this.BQKCEField;
			}
			set {
				if ((this.BQKCEField.Equals(value) != true)) {
					this.BQKCEField = value;
					this.RaisePropertyChanged("BQKCE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BY {
			get {
				return this.BYField;
			}
			set {
				if ((object.ReferenceEquals(this.BYField, value) != true)) {
					this.BYField = value;
					this.RaisePropertyChanged("BY");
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
		public System.Nullable<decimal> HSXSE {
			get {
				return this.HSXSEField;
			}
			set {
				if ((this.HSXSEField.Equals(value) != true)) {
					this.HSXSEField = value;
					this.RaisePropertyChanged("HSXSE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> QBHSSR {
			get {
				return this.QBHSSRField;
			}
			set {
				if ((this.QBHSSRField.Equals(value) != true)) {
					this.QBHSSRField = value;
					this.RaisePropertyChanged("QBHSSR");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string XM {
			get {
				return this.XMField;
			}
			set {
				if ((object.ReferenceEquals(this.XMField, value) != true)) {
					this.XMField = value;
					this.RaisePropertyChanged("XM");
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
	[System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBFB1MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
	public class SB_SMALL_ZZSSBFB1MX2Entity : BaseEntity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> BQFSEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> BQKCEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string BY1Field;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CZWDBHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<short> CZWDXHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> QCYEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<decimal> QMYEField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ZJField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> BQFSE {
			get {
				return this.BQFSEField;
			}
			set {
				if ((this.BQFSEField.Equals(value) != true)) {
					this.BQFSEField = value;
					this.RaisePropertyChanged("BQFSE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> BQKCE {
			get {
				return this.BQKCEField;
			}
			set {
				if ((this.BQKCEField.Equals(value) != true)) {
					this.BQKCEField = value;
					this.RaisePropertyChanged("BQKCE");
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
		public System.Nullable<decimal> QCYE {
			get {
				return this.QCYEField;
			}
			set {
				if ((this.QCYEField.Equals(value) != true)) {
					this.QCYEField = value;
					this.RaisePropertyChanged("QCYE");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> QMYE {
			get {
				return this.QMYEField;
			}
			set {
				if ((this.QMYEField.Equals(value) != true)) {
					this.QMYEField = value;
					this.RaisePropertyChanged("QMYE");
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
	[System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
	public class SB_SMALL_ZZSSBBTEntity : BaseEntity {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> BBTBRQField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CZWDBHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DJLXBMField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string F_SQZB_ZJField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string GXRField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> GXSJField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string HYLXBMField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYFRDBField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYKHYHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYKJMCField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYLXDHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYLXDZField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYSBBHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYSBMCField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYSBRYField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYYHZHField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string QYZCDZField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> SKQSRQField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string SKSSSQField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> SKZZRQField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TBZTField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> BBTBRQ {
			get {
				return this.BBTBRQField;
			}
			set {
				if ((this.BBTBRQField.Equals(value) != true)) {
					this.BBTBRQField = value;
					this.RaisePropertyChanged("BBTBRQ");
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
		public string F_SQZB_ZJ {
			get {
				return this.F_SQZB_ZJField;
			}
			set {
				if ((object.ReferenceEquals(this.F_SQZB_ZJField, value) != true)) {
					this.F_SQZB_ZJField = value;
					this.RaisePropertyChanged("F_SQZB_ZJ");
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
		public string QYKHYH {
			get {
				return this.QYKHYHField;
			}
			set {
				if ((object.ReferenceEquals(this.QYKHYHField, value) != true)) {
					this.QYKHYHField = value;
					this.RaisePropertyChanged("QYKHYH");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string QYKJMC {
			get {
				return this.QYKJMCField;
			}
			set {
				if ((object.ReferenceEquals(this.QYKJMCField, value) != true)) {
					this.QYKJMCField = value;
					this.RaisePropertyChanged("QYKJMC");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string QYLXDH {
			get {
				return this.QYLXDHField;
			}
			set {
				if ((object.ReferenceEquals(this.QYLXDHField, value) != true)) {
					this.QYLXDHField = value;
					this.RaisePropertyChanged("QYLXDH");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string QYLXDZ {
			get {
				return this.QYLXDZField;
			}
			set {
				if ((object.ReferenceEquals(this.QYLXDZField, value) != true)) {
					this.QYLXDZField = value;
					this.RaisePropertyChanged("QYLXDZ");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string QYSBBH {
			get {
				return this.QYSBBHField;
			}
			set {
				if ((object.ReferenceEquals(this.QYSBBHField, value) != true)) {
					this.QYSBBHField = value;
					this.RaisePropertyChanged("QYSBBH");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string QYSBMC {
			get {
				return this.QYSBMCField;
			}
			set {
				if ((object.ReferenceEquals(this.QYSBMCField, value) != true)) {
					this.QYSBMCField = value;
					this.RaisePropertyChanged("QYSBMC");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string QYSBRY {
			get {
				return this.QYSBRYField;
			}
			set {
				if ((object.ReferenceEquals(this.QYSBRYField, value) != true)) {
					this.QYSBRYField = value;
					this.RaisePropertyChanged("QYSBRY");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string QYYHZH {
			get {
				return this.QYYHZHField;
			}
			set {
				if ((object.ReferenceEquals(this.QYYHZHField, value) != true)) {
					this.QYYHZHField = value;
					this.RaisePropertyChanged("QYYHZH");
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
		public System.Nullable<System.DateTime> SKQSRQ {
			get {
				return this.SKQSRQField;
			}
			set {
				if ((this.SKQSRQField.Equals(value) != true)) {
					this.SKQSRQField = value;
					this.RaisePropertyChanged("SKQSRQ");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string SKSSSQ {
			get {
				return this.SKSSSQField;
			}
			set {
				if ((object.ReferenceEquals(this.SKSSSQField, value) != true)) {
					this.SKSSSQField = value;
					this.RaisePropertyChanged("SKSSSQ");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> SKZZRQ {
			get {
				return this.SKZZRQField;
			}
			set {
				if ((this.SKZZRQField.Equals(value) != true)) {
					this.SKZZRQField = value;
					this.RaisePropertyChanged("SKZZRQ");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TBZT {
			get {
				return this.TBZTField;
			}
			set {
				if ((object.ReferenceEquals(this.TBZTField, value) != true)) {
					this.TBZTField = value;
					this.RaisePropertyChanged("TBZT");
				}
			}
		}
	}
}
