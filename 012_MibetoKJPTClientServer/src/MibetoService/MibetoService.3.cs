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
        public string ItemCode
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("ItemCode");
                }
            }
        }

        [DataMember(Name = "F_SQZB_ZJ")]
        public string ApplicationCapitalAmount
        {
            get { return ApplicationCapitalAmountField; }
            set
            {
                if (!object.ReferenceEquals(ApplicationCapitalAmountField, value))
                {
                    ApplicationCapitalAmountField = value;
                    RaisePropertyChanged("ApplicationCapitalAmount");
                }
            }
        }

        [DataMember(Name = "GXR")]
        public string UpdatedBy
        {
            get { return UpdatedByField; }
            set
            {
                if (!object.ReferenceEquals(UpdatedByField, value))
                {
                    UpdatedByField = value;
                    RaisePropertyChanged("UpdatedBy");
                }
            }
        }

        [DataMember(Name = "GXSJ")]
        public DateTime? UpdatedTime
        {
            get { return UpdatedTimeField; }
            set
            {
                if (!UpdatedTimeField.Equals(value))
                {
                    UpdatedTimeField = value;
                    RaisePropertyChanged("UpdatedTime");
                }
            }
        }

        [DataMember(Name = "QYMC")]
        public string CompanyName
        {
            get { return CompanyNameField; }
            set
            {
                if (!object.ReferenceEquals(CompanyNameField, value))
                {
                    CompanyNameField = value;
                    RaisePropertyChanged("CompanyName");
                }
            }
        }

        [DataMember(Name = "QYSH")]
        public string TaxNumber
        {
            get { return TaxNumberField; }
            set
            {
                if (!object.ReferenceEquals(TaxNumberField, value))
                {
                    TaxNumberField = value;
                    RaisePropertyChanged("TaxNumber");
                }
            }
        }

        [DataMember(Name = "SSJSRQ")]
        public DateTime? PeriodEndDate
        {
            get { return PeriodEndDateField; }
            set
            {
                if (!PeriodEndDateField.Equals(value))
                {
                    PeriodEndDateField = value;
                    RaisePropertyChanged("PeriodEndDate");
                }
            }
        }

        [DataMember(Name = "SSKSRQ")]
        public DateTime? PeriodStartDate
        {
            get { return PeriodStartDateField; }
            set
            {
                if (!PeriodStartDateField.Equals(value))
                {
                    PeriodStartDateField = value;
                    RaisePropertyChanged("PeriodStartDate");
                }
            }
        }

        [DataMember(Name = "TBRQ")]
        public DateTime? ReportDate
        {
            get { return ReportDateField; }
            set
            {
                if (!ReportDateField.Equals(value))
                {
                    ReportDateField = value;
                    RaisePropertyChanged("ReportDate");
                }
            }
        }

        [DataMember(Name = "TBZT")]
        public string ReportStatus
        {
            get { return ReportStatusField; }
            set
            {
                if (!object.ReferenceEquals(ReportStatusField, value))
                {
                    ReportStatusField = value;
                    RaisePropertyChanged("ReportStatus");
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
        public string ItemCode
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("ItemCode");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? RowNumber
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("RowNumber");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string FunctionCategory
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("FunctionCategory");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string Line1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("Line1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string Line10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("Line10");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string Line2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("Line2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string Line3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("Line3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string Line4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("Line4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string Line5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("Line5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string Line6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("Line6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string Line7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("Line7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string Line8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("Line8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string Line9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("Line9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string TemplateName
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("TemplateName");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string Category
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("Category");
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
        public string ItemCode
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("ItemCode");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? RowNumber
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("RowNumber");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string FunctionCategory
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("FunctionCategory");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string Line1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("Line1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string Line10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("Line10");
                }
            }
        }

        [DataMember(Name = "L11")]
        public string Line11
        {
            get { return Line11Field; }
            set
            {
                if (!object.ReferenceEquals(Line11Field, value))
                {
                    Line11Field = value;
                    RaisePropertyChanged("Line11");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string Line2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("Line2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string Line3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("Line3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string Line4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("Line4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string Line5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("Line5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string Line6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("Line6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string Line7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("Line7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string Line8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("Line8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string Line9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("Line9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string TemplateName
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("TemplateName");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string Category
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("Category");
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
        public string ItemCode
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("ItemCode");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? RowNumber
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("RowNumber");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string FunctionCategory
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("FunctionCategory");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string Line1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("Line1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string Line10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("Line10");
                }
            }
        }

        [DataMember(Name = "L11")]
        public string Line11
        {
            get { return Line11Field; }
            set
            {
                if (!object.ReferenceEquals(Line11Field, value))
                {
                    Line11Field = value;
                    RaisePropertyChanged("Line11");
                }
            }
        }

        [DataMember(Name = "L12")]
        public string Line12
        {
            get { return Line12Field; }
            set
            {
                if (!object.ReferenceEquals(Line12Field, value))
                {
                    Line12Field = value;
                    RaisePropertyChanged("Line12");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string Line2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("Line2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string Line3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("Line3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string Line4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("Line4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string Line5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("Line5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string Line6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("Line6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string Line7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("Line7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string Line8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("Line8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string Line9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("Line9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string TemplateName
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("TemplateName");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string Category
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("Category");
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
        public string ItemCode
        {
            get { return ItemCodeField; }
            set
            {
                if (!object.ReferenceEquals(ItemCodeField, value))
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("ItemCode");
                }
            }
        }

        [DataMember(Name = "CZWDXH")]
        public short? RowNumber
        {
            get { return RowNumberField; }
            set
            {
                if (!RowNumberField.Equals(value))
                {
                    RowNumberField = value;
                    RaisePropertyChanged("RowNumber");
                }
            }
        }

        [DataMember(Name = "F_GNZJ")]
        public string FunctionCategory
        {
            get { return FunctionCategoryField; }
            set
            {
                if (!object.ReferenceEquals(FunctionCategoryField, value))
                {
                    FunctionCategoryField = value;
                    RaisePropertyChanged("FunctionCategory");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string Line1
        {
            get { return Line1Field; }
            set
            {
                if (!object.ReferenceEquals(Line1Field, value))
                {
                    Line1Field = value;
                    RaisePropertyChanged("Line1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string Line10
        {
            get { return Line10Field; }
            set
            {
                if (!object.ReferenceEquals(Line10Field, value))
                {
                    Line10Field = value;
                    RaisePropertyChanged("Line10");
                }
            }
        }

        [DataMember(Name = "L11")]
        public string Line11
        {
            get { return Line11Field; }
            set
            {
                if (!object.ReferenceEquals(Line11Field, value))
                {
                    Line11Field = value;
                    RaisePropertyChanged("Line11");
                }
            }
        }

        [DataMember(Name = "L12")]
        public string Line12
        {
            get { return Line12Field; }
            set
            {
                if (!object.ReferenceEquals(Line12Field, value))
                {
                    Line12Field = value;
                    RaisePropertyChanged("Line12");
                }
            }
        }

        [DataMember(Name = "L13")]
        public string Line13
        {
            get { return Line13Field; }
            set
            {
                if (!object.ReferenceEquals(Line13Field, value))
                {
                    Line13Field = value;
                    RaisePropertyChanged("Line13");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string Line2
        {
            get { return Line2Field; }
            set
            {
                if (!object.ReferenceEquals(Line2Field, value))
                {
                    Line2Field = value;
                    RaisePropertyChanged("Line2");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string Line3
        {
            get { return Line3Field; }
            set
            {
                if (!object.ReferenceEquals(Line3Field, value))
                {
                    Line3Field = value;
                    RaisePropertyChanged("Line3");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string Line4
        {
            get { return Line4Field; }
            set
            {
                if (!object.ReferenceEquals(Line4Field, value))
                {
                    Line4Field = value;
                    RaisePropertyChanged("Line4");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string Line5
        {
            get { return Line5Field; }
            set
            {
                if (!object.ReferenceEquals(Line5Field, value))
                {
                    Line5Field = value;
                    RaisePropertyChanged("Line5");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string Line6
        {
            get { return Line6Field; }
            set
            {
                if (!object.ReferenceEquals(Line6Field, value))
                {
                    Line6Field = value;
                    RaisePropertyChanged("Line6");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string Line7
        {
            get { return Line7Field; }
            set
            {
                if (!object.ReferenceEquals(Line7Field, value))
                {
                    Line7Field = value;
                    RaisePropertyChanged("Line7");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string Line8
        {
            get { return Line8Field; }
            set
            {
                if (!object.ReferenceEquals(Line8Field, value))
                {
                    Line8Field = value;
                    RaisePropertyChanged("Line8");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string Line9
        {
            get { return Line9Field; }
            set
            {
                if (!object.ReferenceEquals(Line9Field, value))
                {
                    Line9Field = value;
                    RaisePropertyChanged("Line9");
                }
            }
        }

        [DataMember(Name = "MBMC")]
        public string TemplateName
        {
            get { return TemplateNameField; }
            set
            {
                if (!object.ReferenceEquals(TemplateNameField, value))
                {
                    TemplateNameField = value;
                    RaisePropertyChanged("TemplateName");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string Category
        {
            get { return CategoryField; }
            set
            {
                if (!object.ReferenceEquals(CategoryField, value))
                {
                    CategoryField = value;
                    RaisePropertyChanged("Category");
                }
            }
        }

        public SB_CWBB_GY_13LEntity()
        {
        }
    }
}
