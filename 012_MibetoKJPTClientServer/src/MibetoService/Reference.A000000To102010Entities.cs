namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;

    /// <summary>
    /// SB_SDSNBA000000MX1表实体类
    /// </summary>
    [DataContract(Name="SB_SDSNBA000000MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_SDSNBA000000MX1Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        [OptionalField()]
        private string ReportItemCodeField;
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [OptionalField()]
        private string ReportItemNameField;

        /// <summary>
        /// 操作点编号
        /// </summary>
        [OptionalField()]
        private string OperatorOutletCodeField;

        /// <summary>
        /// 操作点序号
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> OperatorOutletSeqField;

        /// <summary>
        /// 股东名称
        /// </summary>
        [OptionalField()]
        private string ShareholderNameField;

        /// <summary>
        /// 国籍
        /// </summary>
        [OptionalField()]
        private string NationalityField;

        /// <summary>
        /// 更新人
        /// </summary>
        [OptionalField()]
        private string UpdatedByField;

        /// <summary>
        /// 更新时间
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> UpdatedAtField;

        /// <summary>
        /// 经济性质
        /// </summary>
        [OptionalField()]
        private string EconomicNatureField;

        /// <summary>
        /// 申报类型
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> DeclarationTypeField;

        /// <summary>
        /// 投资比例
        /// </summary>
        [OptionalField()]
        private string InvestmentRatioField;

        /// <summary>
        /// 证件
        /// </summary>
        [OptionalField()]
        private string CertificateTypeField;

        /// <summary>
        /// 证件号码
        /// </summary>
        [OptionalField()]
        private string CertificateNumberField;

        /// <summary>
        /// 证件种类
        /// </summary>
        [OptionalField()]
        private string CertificateKindField;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        [DataMember(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        /// <summary>
        /// 操作点编号
        /// </summary>
        [DataMember(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperatorOutletCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorOutletCodeField, value) != true)) {
                    this.OperatorOutletCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <summary>
        /// 操作点序号
        /// </summary>
        [DataMember(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperatorOutletSeqField;
            }
            set {
                if ((this.OperatorOutletSeqField.Equals(value) != true)) {
                    this.OperatorOutletSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// 股东名称
        /// </summary>
        [DataMember(Name="GDMC")]
        public string GDMC {
            get {
                return this.ShareholderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShareholderNameField, value) != true)) {
                    this.ShareholderNameField = value;
                    this.RaisePropertyChanged("GDMC");
                }
            }
        }
        
        /// <summary>
        /// 国籍
        /// </summary>
        [DataMember(Name="GJ")]
        public string GJ {
            get {
                return this.NationalityField;
            }
            set {
                if ((object.ReferenceEquals(this.NationalityField, value) != true)) {
                    this.NationalityField = value;
                    this.RaisePropertyChanged("GJ");
                }
            }
        }
        
        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// 经济性质
        /// </summary>
        [DataMember(Name="JJXZ")]
        public string JJXZ {
            get {
                return this.EconomicNatureField;
            }
            set {
                if ((object.ReferenceEquals(this.EconomicNatureField, value) != true)) {
                    this.EconomicNatureField = value;
                    this.RaisePropertyChanged("JJXZ");
                }
            }
        }
        
        /// <summary>
        /// 申报类型
        /// </summary>
        [DataMember(Name="SBLX")]
        public System.Nullable<short> SBLX {
            get {
                return this.DeclarationTypeField;
            }
            set {
                if ((this.DeclarationTypeField.Equals(value) != true)) {
                    this.DeclarationTypeField = value;
                    this.RaisePropertyChanged("SBLX");
                }
            }
        }
        
        /// <summary>
        /// 投资比例
        /// </summary>
        [DataMember(Name="TZBL")]
        public string TZBL {
            get {
                return this.InvestmentRatioField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestmentRatioField, value) != true)) {
                    this.InvestmentRatioField = value;
                    this.RaisePropertyChanged("TZBL");
                }
            }
        }
        
        /// <summary>
        /// 证件
        /// </summary>
        [DataMember(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateTypeField, value) != true)) {
                    this.CertificateTypeField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember(Name="ZJHM")]
        public string ZJHM {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("ZJHM");
                }
            }
        }
        
        /// <summary>
        /// 证件种类
        /// </summary>
        [DataMember(Name="ZJZL")]
        public string ZJZL {
            get {
                return this.CertificateKindField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateKindField, value) != true)) {
                    this.CertificateKindField = value;
                    this.RaisePropertyChanged("ZJZL");
                }
            }
        }
    }

    /// <summary>
    /// SB_SDSNBA000000MX2表实体类
    /// </summary>
    [DataContract(Name="SB_SDSNBA000000MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_SDSNBA000000MX2Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        [OptionalField()]
        private string ReportItemCodeField;
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [OptionalField()]
        private string ReportItemNameField;
        
        /// <summary>
        /// 被投资企业名称
        /// </summary>
        [OptionalField()]
        private string InvestedEnterpriseNameField;

        /// <summary>
        /// 操作点编号
        /// </summary>
        [OptionalField()]
        private string OperatorOutletCodeField;

        /// <summary>
        /// 操作点序号
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> OperatorOutletSeqField;

        /// <summary>
        /// 更新人
        /// </summary>
        [OptionalField()]
        private string UpdatedByField;

        /// <summary>
        /// 更新时间
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> UpdatedAtField;

        /// <summary>
        /// 经济性质
        /// </summary>
        [OptionalField()]
        private string EconomicNatureField;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [OptionalField()]
        private string TaxpayerIdField;

        /// <summary>
        /// 申报类型
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> DeclarationTypeField;

        /// <summary>
        /// 投资比例
        /// </summary>
        [OptionalField()]
        private string InvestmentRatioField;

        /// <summary>
        /// 投资金额
        /// </summary>
        [OptionalField()]
        private string InvestmentAmountField;

        /// <summary>
        /// 注册地址
        /// </summary>
        [OptionalField()]
        private string RegisteredAddressField;

        /// <summary>
        /// 证件
        /// </summary>
        [OptionalField()]
        private string CertificateTypeField;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        [DataMember(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        /// <summary>
        /// 被投资企业名称
        /// </summary>
        [DataMember(Name="BTZZMC")]
        public string BTZZMC {
            get {
                return this.InvestedEnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestedEnterpriseNameField, value) != true)) {
                    this.InvestedEnterpriseNameField = value;
                    this.RaisePropertyChanged("BTZZMC");
                }
            }
        }
        
        /// <summary>
        /// 操作点编号
        /// </summary>
        [DataMember(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperatorOutletCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorOutletCodeField, value) != true)) {
                    this.OperatorOutletCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <summary>
        /// 操作点序号
        /// </summary>
        [DataMember(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperatorOutletSeqField;
            }
            set {
                if ((this.OperatorOutletSeqField.Equals(value) != true)) {
                    this.OperatorOutletSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// 经济性质
        /// </summary>
        [DataMember(Name="JJXZ")]
        public string JJXZ {
            get {
                return this.EconomicNatureField;
            }
            set {
                if ((object.ReferenceEquals(this.EconomicNatureField, value) != true)) {
                    this.EconomicNatureField = value;
                    this.RaisePropertyChanged("JJXZ");
                }
            }
        }
        
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [DataMember(Name="NSRSBH")]
        public string NSRSBH {
            get {
                return this.TaxpayerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerIdField, value) != true)) {
                    this.TaxpayerIdField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        /// <summary>
        /// 申报类型
        /// </summary>
        [DataMember(Name="SBLX")]
        public System.Nullable<short> SBLX {
            get {
                return this.DeclarationTypeField;
            }
            set {
                if ((this.DeclarationTypeField.Equals(value) != true)) {
                    this.DeclarationTypeField = value;
                    this.RaisePropertyChanged("SBLX");
                }
            }
        }
        
        /// <summary>
        /// 投资比例
        /// </summary>
        [DataMember(Name="TZBL")]
        public string TZBL {
            get {
                return this.InvestmentRatioField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestmentRatioField, value) != true)) {
                    this.InvestmentRatioField = value;
                    this.RaisePropertyChanged("TZBL");
                }
            }
        }
        
        /// <summary>
        /// 投资金额
        /// </summary>
        [DataMember(Name="TZJE")]
        public string TZJE {
            get {
                return this.InvestmentAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestmentAmountField, value) != true)) {
                    this.InvestmentAmountField = value;
                    this.RaisePropertyChanged("TZJE");
                }
            }
        }
        
        /// <summary>
        /// 注册地址
        /// </summary>
        [DataMember(Name="ZCDZ")]
        public string ZCDZ {
            get {
                return this.RegisteredAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RegisteredAddressField, value) != true)) {
                    this.RegisteredAddressField = value;
                    this.RaisePropertyChanged("ZCDZ");
                }
            }
        }
        
        /// <summary>
        /// 证件
        /// </summary>
        [DataMember(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateTypeField, value) != true)) {
                    this.CertificateTypeField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// SB_SDSNBA100000表实体类
    /// </summary>
    [DataContract(Name="SB_SDSNBA100000Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_SDSNBA100000Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        [OptionalField()]
        private string ReportItemCodeField;
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [OptionalField()]
        private string ReportItemNameField;

        /// <summary>
        /// 操作点编号
        /// </summary>
        [OptionalField()]
        private string OperatorOutletCodeField;

        /// <summary>
        /// 操作点序号
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> OperatorOutletSeqField;

        /// <summary>
        /// 更新人
        /// </summary>
        [OptionalField()]
        private string UpdatedByField;

        /// <summary>
        /// 更新时间
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> UpdatedAtField;

        /// <summary>
        /// 行次
        /// </summary>
        [OptionalField()]
        private string LineNumberField;

        /// <summary>
        /// 金额
        /// </summary>
        [OptionalField()]
        private System.Nullable<decimal> AmountField;

        /// <summary>
        /// 类别
        /// </summary>
        [OptionalField()]
        private string CategoryField;

        /// <summary>
        /// 项目
        /// </summary>
        [OptionalField()]
        private string ProjectNameField;

        /// <summary>
        /// 证件
        /// </summary>
        [OptionalField()]
        private string CertificateTypeField;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        [DataMember(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        /// <summary>
        /// 操作点编号
        /// </summary>
        [DataMember(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperatorOutletCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorOutletCodeField, value) != true)) {
                    this.OperatorOutletCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <summary>
        /// 操作点序号
        /// </summary>
        [DataMember(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperatorOutletSeqField;
            }
            set {
                if ((this.OperatorOutletSeqField.Equals(value) != true)) {
                    this.OperatorOutletSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// 行次
        /// </summary>
        [DataMember(Name="HC")]
        public string HC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        /// <summary>
        /// 类别
        /// </summary>
        [DataMember(Name="LB")]
        public string LB {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("LB");
                }
            }
        }
        
        /// <summary>
        /// 项目
        /// </summary>
        [DataMember(Name="XM")]
        public string XM {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        /// <summary>
        /// 证件
        /// </summary>
        [DataMember(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateTypeField, value) != true)) {
                    this.CertificateTypeField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// SB_SDSNBA101010表实体类
    /// </summary>
    [DataContract(Name="SB_SDSNBA101010Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_SDSNBA101010Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        [OptionalField()]
        private string ReportItemCodeField;
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [OptionalField()]
        private string ReportItemNameField;

        /// <summary>
        /// 操作点编号
        /// </summary>
        [OptionalField()]
        private string OperatorOutletCodeField;

        /// <summary>
        /// 操作点序号
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> OperatorOutletSeqField;

        /// <summary>
        /// 更新人
        /// </summary>
        [OptionalField()]
        private string UpdatedByField;

        /// <summary>
        /// 更新时间
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> UpdatedAtField;

        /// <summary>
        /// 行次
        /// </summary>
        [OptionalField()]
        private string LineNumberField;

        /// <summary>
        /// 金额
        /// </summary>
        [OptionalField()]
        private System.Nullable<decimal> AmountField;

        /// <summary>
        /// 项目
        /// </summary>
        [OptionalField()]
        private string ProjectNameField;

        /// <summary>
        /// 证件
        /// </summary>
        [OptionalField()]
        private string CertificateTypeField;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        [DataMember(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        /// <summary>
        /// 操作点编号
        /// </summary>
        [DataMember(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperatorOutletCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorOutletCodeField, value) != true)) {
                    this.OperatorOutletCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <summary>
        /// 操作点序号
        /// </summary>
        [DataMember(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperatorOutletSeqField;
            }
            set {
                if ((this.OperatorOutletSeqField.Equals(value) != true)) {
                    this.OperatorOutletSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// 行次
        /// </summary>
        [DataMember(Name="HC")]
        public string HC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        /// <summary>
        /// 项目
        /// </summary>
        [DataMember(Name="XM")]
        public string XM {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        /// <summary>
        /// 证件
        /// </summary>
        [DataMember(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateTypeField, value) != true)) {
                    this.CertificateTypeField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// SB_SDSNBA101020表实体类
    /// </summary>
    [DataContract(Name="SB_SDSNBA101020Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_SDSNBA101020Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        [OptionalField()]
        private string ReportItemCodeField;
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [OptionalField()]
        private string ReportItemNameField;

        /// <summary>
        /// 操作点编号
        /// </summary>
        [OptionalField()]
        private string OperatorOutletCodeField;

        /// <summary>
        /// 操作点序号
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> OperatorOutletSeqField;

        /// <summary>
        /// 更新人
        /// </summary>
        [OptionalField()]
        private string UpdatedByField;

        /// <summary>
        /// 更新时间
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> UpdatedAtField;

        /// <summary>
        /// 行次
        /// </summary>
        [OptionalField()]
        private string LineNumberField;

        /// <summary>
        /// 金额
        /// </summary>
        [OptionalField()]
        private System.Nullable<decimal> AmountField;

        /// <summary>
        /// 项目
        /// </summary>
        [OptionalField()]
        private string ProjectNameField;

        /// <summary>
        /// 证件
        /// </summary>
        [OptionalField()]
        private string CertificateTypeField;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        [DataMember(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        /// <summary>
        /// 操作点编号
        /// </summary>
        [DataMember(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperatorOutletCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorOutletCodeField, value) != true)) {
                    this.OperatorOutletCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <summary>
        /// 操作点序号
        /// </summary>
        [DataMember(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperatorOutletSeqField;
            }
            set {
                if ((this.OperatorOutletSeqField.Equals(value) != true)) {
                    this.OperatorOutletSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// 行次
        /// </summary>
        [DataMember(Name="HC")]
        public string HC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        /// <summary>
        /// 项目
        /// </summary>
        [DataMember(Name="XM")]
        public string XM {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        /// <summary>
        /// 证件
        /// </summary>
        [DataMember(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateTypeField, value) != true)) {
                    this.CertificateTypeField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    /// <summary>
    /// SB_SDSNBA102010表实体类
    /// </summary>
    [DataContract(Name="SB_SDSNBA102010Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_SDSNBA102010Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        [OptionalField()]
        private string ReportItemCodeField;
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [OptionalField()]
        private string ReportItemNameField;

        /// <summary>
        /// 操作点编号
        /// </summary>
        [OptionalField()]
        private string OperatorOutletCodeField;

        /// <summary>
        /// 操作点序号
        /// </summary>
        [OptionalField()]
        private System.Nullable<short> OperatorOutletSeqField;

        /// <summary>
        /// 更新人
        /// </summary>
        [OptionalField()]
        private string UpdatedByField;

        /// <summary>
        /// 更新时间
        /// </summary>
        [OptionalField()]
        private System.Nullable<System.DateTime> UpdatedAtField;

        /// <summary>
        /// 行次
        /// </summary>
        [OptionalField()]
        private string LineNumberField;

        /// <summary>
        /// 金额
        /// </summary>
        [OptionalField()]
        private System.Nullable<decimal> AmountField;

        /// <summary>
        /// 项目
        /// </summary>
        [OptionalField()]
        private string ProjectNameField;

        /// <summary>
        /// 证件
        /// </summary>
        [OptionalField()]
        private string CertificateTypeField;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        [DataMember(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        /// <summary>
        /// 报表项目名称
        /// </summary>
        [DataMember(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        /// <summary>
        /// 操作点编号
        /// </summary>
        [DataMember(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.OperatorOutletCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorOutletCodeField, value) != true)) {
                    this.OperatorOutletCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        /// <summary>
        /// 操作点序号
        /// </summary>
        [DataMember(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.OperatorOutletSeqField;
            }
            set {
                if ((this.OperatorOutletSeqField.Equals(value) != true)) {
                    this.OperatorOutletSeqField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        /// <summary>
        /// 行次
        /// </summary>
        [DataMember(Name="HC")]
        public string HC {
            get {
                return this.LineNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember(Name="JE")]
        public System.Nullable<decimal> JE {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        /// <summary>
        /// 项目
        /// </summary>
        [DataMember(Name="XM")]
        public string XM {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        /// <summary>
        /// 证件
        /// </summary>
        [DataMember(Name="ZJ")]
        public string ZJ {
            get {
                return this.CertificateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateTypeField, value) != true)) {
                    this.CertificateTypeField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
