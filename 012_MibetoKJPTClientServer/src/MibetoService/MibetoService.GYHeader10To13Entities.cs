using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace Mibeto.KJPT.Client.Server.MibetoService
{
    [Serializable]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "SB_CWBB_GY_BTEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_BTEntity : BaseEntity
    {
        [OptionalField]
        private string ItemCodeField;
        [OptionalField]
        private string ApplicationCapitalAmountField;
        [OptionalField]
        private string UpdatedByField;
        [OptionalField]
        private DateTime? UpdatedTimeField;
        [OptionalField]
        private string CompanyNameField;
        [OptionalField]
        private string TaxNumberField;
        [OptionalField]
        private DateTime? PeriodEndDateField;
        [OptionalField]
        private DateTime? PeriodStartDateField;
        [OptionalField]
        private DateTime? ReportDateField;
        [OptionalField]
        private string ReportStatusField;

        [DataMember(Name = "CZWDBH")]
        public string CZWDBH
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [DataMember(Name = "F_SQZB_ZJ")]
        public string F_SQZB_ZJ
        {
            get { return ApplicationCapitalAmountField; }
            set
            {
                if (!object.ReferenceEquals(ApplicationCapitalAmountField, value))
                {
                    ApplicationCapitalAmountField = value;
                    RaisePropertyChanged("F_SQZB_ZJ");
                }
            }
        }

        [DataMember(Name = "GXR")]
        public string GXR
        {
            get { return UpdatedByField; }
            set
            {
                if (!object.ReferenceEquals(UpdatedByField, value))
                {
                    UpdatedByField = value;
                    RaisePropertyChanged("GXR");
                }
            }
        }

        [DataMember(Name = "GXSJ")]
        public DateTime? GXSJ
        {
            get { return UpdatedTimeField; }
            set
            {
                if (!UpdatedTimeField.Equals(value))
                {
                    UpdatedTimeField = value;
                    RaisePropertyChanged("GXSJ");
                }
            }
        }

        [DataMember(Name = "QYMC")]
        public string QYMC
        {
            get { return CompanyNameField; }
            set
            {
                if (!object.ReferenceEquals(CompanyNameField, value))
                {
                    CompanyNameField = value;
                    RaisePropertyChanged("QYMC");
                }
            }
        }

        [DataMember(Name = "QYSH")]
        public string QYSH
        {
            get { return TaxNumberField; }
            set
            {
                if (!object.ReferenceEquals(TaxNumberField, value))
                {
                    TaxNumberField = value;
                    RaisePropertyChanged("QYSH");
                }
            }
        }

        [DataMember(Name = "SSJSRQ")]
        public DateTime? SSJSRQ
        {
            get { return PeriodEndDateField; }
            set
            {
                if (!PeriodEndDateField.Equals(value))
                {
                    PeriodEndDateField = value;
                    RaisePropertyChanged("SSJSRQ");
                }
            }
        }

        [DataMember(Name = "SSKSRQ")]
        public DateTime? SSKSRQ
        {
            get { return PeriodStartDateField; }
            set
            {
                if (!PeriodStartDateField.Equals(value))
                {
                    PeriodStartDateField = value;
                    RaisePropertyChanged("SSKSRQ");
                }
            }
        }

        [DataMember(Name = "TBRQ")]
        public DateTime? TBRQ
        {
            get { return ReportDateField; }
            set
            {
                if (!ReportDateField.Equals(value))
                {
                    ReportDateField = value;
                    RaisePropertyChanged("TBRQ");
                }
            }
        }

        [DataMember(Name = "TBZT")]
        public string TBZT
        {
            get { return ReportStatusField; }
            set
            {
                if (!object.ReferenceEquals(ReportStatusField, value))
                {
                    ReportStatusField = value;
                    RaisePropertyChanged("TBZT");
                }
            }
        }

        public SB_CWBB_GY_BTEntity()
        {
        }
    }

    [Serializable]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SB_CWBB_GY_10LEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [DebuggerStepThrough]
    public class SB_CWBB_GY_10LEntity : BaseEntity
    {
        [OptionalField]
        private string ItemCodeField;
        [OptionalField]
        private short? RowNumberField;
        [OptionalField]
        private string FunctionCategoryField;
        [OptionalField]
        private string Line1Field;
        [OptionalField]
        private string Line10Field;
        [OptionalField]
        private string Line2Field;
        [OptionalField]
        private string Line3Field;
        [OptionalField]
        private string Line4Field;
        [OptionalField]
        private string Line5Field;
        [OptionalField]
        private string Line6Field;
        [OptionalField]
        private string Line7Field;
        [OptionalField]
        private string Line8Field;
        [OptionalField]
        private string Line9Field;
        [OptionalField]
        private string TemplateNameField;
        [OptionalField]
        private string CategoryField;

        [DataMember(Name = "CZWDBH")]
        public string CZWDBH
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? CZWDXH
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string F_GNZJ
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string L1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("L1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string L10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("L10");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string L2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("L2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string L3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("L3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string L4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("L4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string L5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("L5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string L6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("L6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string L7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("L7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string L8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("L8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string L9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("L9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string MBMC
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("MBMC");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string ZJ
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("ZJ");
                }
            }
        }

        public SB_CWBB_GY_10LEntity()
        {
        }
    }

    [Serializable]
    [DataContract(Name = "SB_CWBB_GY_11LEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_CWBB_GY_11LEntity : BaseEntity
    {
        [OptionalField]
        private string ItemCodeField;
        [OptionalField]
        private short? RowNumberField;
        [OptionalField]
        private string FunctionCategoryField;
        [OptionalField]
        private string Line1Field;
        [OptionalField]
        private string Line10Field;
        [OptionalField]
        private string Line11Field;
        [OptionalField]
        private string Line2Field;
        [OptionalField]
        private string Line3Field;
        [OptionalField]
        private string Line4Field;
        [OptionalField]
        private string Line5Field;
        [OptionalField]
        private string Line6Field;
        [OptionalField]
        private string Line7Field;
        [OptionalField]
        private string Line8Field;
        [OptionalField]
        private string Line9Field;
        [OptionalField]
        private string TemplateNameField;
        [OptionalField]
        private string CategoryField;

        [DataMember(Name = "CZWDBH")]
        public string CZWDBH
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? CZWDXH
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string F_GNZJ
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string L1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("L1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string L10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("L10");
                }
            }
        }

        [DataMember(Name = "L11")]
        public string L11
        {
            get { return Line11Field; }
            set
            {
                if (!object.ReferenceEquals(Line11Field, value))
                {
                    Line11Field = value;
                    RaisePropertyChanged("L11");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string L2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("L2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string L3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("L3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string L4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("L4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string L5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("L5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string L6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("L6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string L7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("L7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string L8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("L8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string L9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("L9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string MBMC
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("MBMC");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string ZJ
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("ZJ");
                }
            }
        }

        public SB_CWBB_GY_11LEntity()
        {
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SB_CWBB_GY_12LEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_12LEntity : BaseEntity
    {
        [OptionalField]
        private string ItemCodeField;
        [OptionalField]
        private short? RowNumberField;
        [OptionalField]
        private string FunctionCategoryField;
        [OptionalField]
        private string Line1Field;
        [OptionalField]
        private string Line10Field;
        [OptionalField]
        private string Line11Field;
        [OptionalField]
        private string Line12Field;
        [OptionalField]
        private string Line2Field;
        [OptionalField]
        private string Line3Field;
        [OptionalField]
        private string Line4Field;
        [OptionalField]
        private string Line5Field;
        [OptionalField]
        private string Line6Field;
        [OptionalField]
        private string Line7Field;
        [OptionalField]
        private string Line8Field;
        [OptionalField]
        private string Line9Field;
        [OptionalField]
        private string TemplateNameField;
        [OptionalField]
        private string CategoryField;

        [DataMember(Name = "CZWDBH")]
        public string CZWDBH
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? CZWDXH
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string F_GNZJ
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string L1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("L1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string L10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("L10");
                }
            }
        }

        [DataMember(Name = "L11")]
        public string L11
        {
            get { return Line11Field; }
            set
            {
                if (!object.ReferenceEquals(Line11Field, value))
                {
                    Line11Field = value;
                    RaisePropertyChanged("L11");
                }
            }
        }

        [DataMember(Name = "L12")]
        public string L12
        {
            get { return Line12Field; }
            set
            {
                if (!object.ReferenceEquals(Line12Field, value))
                {
                    Line12Field = value;
                    RaisePropertyChanged("L12");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string L2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("L2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string L3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("L3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string L4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("L4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string L5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("L5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string L6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("L6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string L7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("L7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string L8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("L8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string L9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("L9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string MBMC
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("MBMC");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string ZJ
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("ZJ");
                }
            }
        }

        public SB_CWBB_GY_12LEntity()
        {
        }
    }

    [Serializable]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "SB_CWBB_GY_13LEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_GY_13LEntity : BaseEntity
    {
        [OptionalField]
        private string ItemCodeField;
        [OptionalField]
        private short? RowNumberField;
        [OptionalField]
        private string FunctionCategoryField;
        [OptionalField]
        private string Line1Field;
        [OptionalField]
        private string Line10Field;
        [OptionalField]
        private string Line11Field;
        [OptionalField]
        private string Line12Field;
        [OptionalField]
        private string Line13Field;
        [OptionalField]
        private string Line2Field;
        [OptionalField]
        private string Line3Field;
        [OptionalField]
        private string Line4Field;
        [OptionalField]
        private string Line5Field;
        [OptionalField]
        private string Line6Field;
        [OptionalField]
        private string Line7Field;
        [OptionalField]
        private string Line8Field;
        [OptionalField]
        private string Line9Field;
        [OptionalField]
        private string TemplateNameField;
        [OptionalField]
        private string CategoryField;

        [DataMember(Name = "CZWDBH")]
        public string CZWDBH
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? CZWDXH
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string F_GNZJ
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string L1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("L1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string L10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("L10");
                }
            }
        }

        [DataMember(Name = "L11")]
        public string L11
        {
            get { return Line11Field; }
            set
            {
                if (!object.ReferenceEquals(Line11Field, value))
                {
                    Line11Field = value;
                    RaisePropertyChanged("L11");
                }
            }
        }

        [DataMember(Name = "L12")]
        public string L12
        {
            get { return Line12Field; }
            set
            {
                if (!object.ReferenceEquals(Line12Field, value))
                {
                    Line12Field = value;
                    RaisePropertyChanged("L12");
                }
            }
        }

        [DataMember(Name = "L13")]
        public string L13
        {
            get { return Line13Field; }
            set
            {
                if (!object.ReferenceEquals(Line13Field, value))
                {
                    Line13Field = value;
                    RaisePropertyChanged("L13");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string L2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("L2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string L3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("L3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string L4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("L4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string L5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("L5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string L6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("L6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string L7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("L7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string L8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("L8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string L9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("L9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string MBMC
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("MBMC");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string ZJ
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("ZJ");
                }
            }
        }

        public SB_CWBB_GY_13LEntity()
        {
        }
    }
}
