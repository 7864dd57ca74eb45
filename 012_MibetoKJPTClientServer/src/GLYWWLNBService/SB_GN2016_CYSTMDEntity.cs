namespace Mibeto.KJPT.Client.Server.GLYWWLNBService
{
    using System.Runtime.Serialization;
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_CYSTMDEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_CYSTMDEntity : Mibeto.KJPT.Client.Server.GLYWWLNBService.BaseEntity
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InsuranceFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ProcurementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ForeignIncomeFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IndustrialAssetFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PositionOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ExpenseEnterpriseFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryRegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FinanceScopeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> GroupInternalFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ServiceScopeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OtherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ManufacturingFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegisteredAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SalesMarketDirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AdministrativeExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AdvancePaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM
        {
            get
            {
                return this.ProjectCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ProjectCodeField, value) != true))
                {
                    this.ProjectCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC
        {
            get
            {
                return this.ProjectNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true))
                {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BX")]
        public System.Nullable<short> BX
        {
            get
            {
                return this.InsuranceFlagField;
            }
            set
            {
                if ((this.InsuranceFlagField.Equals(value) != true))
                {
                    this.InsuranceFlagField = value;
                    this.RaisePropertyChanged("BX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ
        {
            get
            {
                return this.NoteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NoteField, value) != true))
                {
                    this.NoteField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CG")]
        public System.Nullable<short> CG
        {
            get
            {
                return this.ProcurementField;
            }
            set
            {
                if ((this.ProcurementField.Equals(value) != true))
                {
                    this.ProcurementField = value;
                    this.RaisePropertyChanged("CG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CYGFHQTQYSY")]
        public System.Nullable<short> CYGFHQTQYSY
        {
            get
            {
                return this.ForeignIncomeFlagField;
            }
            set
            {
                if ((this.ForeignIncomeFlagField.Equals(value) != true))
                {
                    this.ForeignIncomeFlagField = value;
                    this.RaisePropertyChanged("CYGFHQTQYSY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CYGLWXZC")]
        public System.Nullable<short> CYGLWXZC
        {
            get
            {
                return this.IndustrialAssetFlagField;
            }
            set
            {
                if ((this.IndustrialAssetFlagField.Equals(value) != true))
                {
                    this.IndustrialAssetFlagField = value;
                    this.RaisePropertyChanged("CYGLWXZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH
        {
            get
            {
                return this.PositionCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PositionCodeField, value) != true))
                {
                    this.PositionCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH
        {
            get
            {
                return this.PositionOrderField;
            }
            set
            {
                if ((this.PositionOrderField.Equals(value) != true))
                {
                    this.PositionOrderField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FYYQY")]
        public System.Nullable<short> FYYQY
        {
            get
            {
                return this.ExpenseEnterpriseFlagField;
            }
            set
            {
                if ((this.ExpenseEnterpriseFlagField.Equals(value) != true))
                {
                    this.ExpenseEnterpriseFlagField = value;
                    this.RaisePropertyChanged("FYYQY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
        public string GJDQ
        {
            get
            {
                return this.CountryRegionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CountryRegionField, value) != true))
                {
                    this.CountryRegionField = value;
                    this.RaisePropertyChanged("GJDQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR
        {
            get
            {
                return this.UpdatedByField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true))
                {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ
        {
            get
            {
                return this.UpdatedAtField;
            }
            set
            {
                if ((this.UpdatedAtField.Equals(value) != true))
                {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public System.Nullable<short> HC
        {
            get
            {
                return this.SubtotalField;
            }
            set
            {
                if ((this.SubtotalField.Equals(value) != true))
                {
                    this.SubtotalField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JRFW")]
        public System.Nullable<short> JRFW
        {
            get
            {
                return this.FinanceScopeField;
            }
            set
            {
                if ((this.FinanceScopeField.Equals(value) != true))
                {
                    this.FinanceScopeField = value;
                    this.RaisePropertyChanged("JRFW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JTNBRZ")]
        public System.Nullable<short> JTNBRZ
        {
            get
            {
                return this.GroupInternalFlagField;
            }
            set
            {
                if ((this.GroupInternalFlagField.Equals(value) != true))
                {
                    this.GroupInternalFlagField = value;
                    this.RaisePropertyChanged("JTNBRZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LWFW")]
        public System.Nullable<short> LWFW
        {
            get
            {
                return this.ServiceScopeField;
            }
            set
            {
                if ((this.ServiceScopeField.Equals(value) != true))
                {
                    this.ServiceScopeField = value;
                    this.RaisePropertyChanged("LWFW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QT")]
        public System.Nullable<short> QT
        {
            get
            {
                return this.OtherField;
            }
            set
            {
                if ((this.OtherField.Equals(value) != true))
                {
                    this.OtherField = value;
                    this.RaisePropertyChanged("QT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SCZZ")]
        public System.Nullable<short> SCZZ
        {
            get
            {
                return this.ManufacturingFlagField;
            }
            set
            {
                if ((this.ManufacturingFlagField.Equals(value) != true))
                {
                    this.ManufacturingFlagField = value;
                    this.RaisePropertyChanged("SCZZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="STMC")]
        public string STMC
        {
            get
            {
                return this.ItemNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true))
                {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("STMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="STZCDZ")]
        public string STZCDZ
        {
            get
            {
                return this.RegisteredAddressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RegisteredAddressField, value) != true))
                {
                    this.RegisteredAddressField = value;
                    this.RaisePropertyChanged("STZCDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSSCYXFX")]
        public System.Nullable<short> XSSCYXFX
        {
            get
            {
                return this.SalesMarketDirectionField;
            }
            set
            {
                if ((this.SalesMarketDirectionField.Equals(value) != true))
                {
                    this.SalesMarketDirectionField = value;
                    this.RaisePropertyChanged("XSSCYXFX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XZGLZFZC")]
        public System.Nullable<short> XZGLZFZC
        {
            get
            {
                return this.AdministrativeExpenseField;
            }
            set
            {
                if ((this.AdministrativeExpenseField.Equals(value) != true))
                {
                    this.AdministrativeExpenseField = value;
                    this.RaisePropertyChanged("XZGLZFZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YF")]
        public System.Nullable<short> YF
        {
            get
            {
                return this.AdvancePaymentField;
            }
            set
            {
                if ((this.AdvancePaymentField.Equals(value) != true))
                {
                    this.AdvancePaymentField = value;
                    this.RaisePropertyChanged("YF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ
        {
            get
            {
                return this.IdentityNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdentityNumberField, value) != true))
                {
                    this.IdentityNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SXH {
            get {
                return this.SXHField;
            }
            set {
                if ((this.SXHField.Equals(value) != true)) {
                    this.SXHField = value;
                    this.RaisePropertyChanged("SXH");
                }
            }
        }
    }
}
