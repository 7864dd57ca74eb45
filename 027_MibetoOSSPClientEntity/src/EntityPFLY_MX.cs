/*
 * Models a form record together with its invoice lines. EntityPFLY_MX carries identifiers, a
 * status, authority details, timestamps and an XML text payload, and its InvoiceItems property
 * holds an array of InvoiceItem objects. Every value is a string, or an array of objects made of
 * strings, held in private fields with pass-through accessors and no checks. Nothing ties a code
 * to its matching name or a status to its label.
 */
namespace Mibeto.OSSP.ClientEntity
{
    public class EntityPFLY_MX
    {
        //Id 主键
        private string _recordId;

        public string RecordId
        {
            get { return _recordId; }
            set { _recordId = value; }
        }
        //纳税人识别号
        private string _taxpayerId;
        public string TaxpayerId
        {
            get { return _taxpayerId; }
            set { _taxpayerId = value; }
        }
        //纳税人电子档案号
        private string _taxpayerFileNo;
        public string TaxpayerFileNo
        {
            get { return _taxpayerFileNo; }
            set { _taxpayerFileNo = value; }
        }

        private string _formTemplateCode;
        public string FormTemplateCode
        {
            get { return _formTemplateCode; }
            set { _formTemplateCode = value; }
        }
        //变动状态
        private string _bindingStatus;
        /// <summary>
        /// BindingStatus and BindingStatusName are stored separately, and setting one never updates
        /// the other, so a caller that changes the status must set both.
        /// </summary>
        public string BindingStatus
        {
            get { return _bindingStatus; }
            set { _bindingStatus = value; }
        }
        //变动状态名称
        private string _bindingStatusName;
        public string BindingStatusName
        {
            get { return _bindingStatusName; }
            set { _bindingStatusName = value; }
        }
        //变动表版本
        private string _versionNo;
        public string VersionNo
        {
            get { return _versionNo; }
            set { _versionNo = value; }
        }
        //变动表名
        private string _bindingName;
        public string BindingName
        {
            get { return _bindingName; }
            set { _bindingName = value; }
        }
        //申报所属税务机关代码
        private string _taxAuthorityCode;
        public string TaxAuthorityCode
        {
            get { return _taxAuthorityCode; }
            set { _taxAuthorityCode = value; }
        }
        //申报所属机关名称
        private string _taxAuthorityName;
        public string TaxAuthorityName
        {
            get { return _taxAuthorityName; }
            set { _taxAuthorityName = value; }
        }

        private string _draftFlag;
        public string DraftFlag
        {
            get { return _draftFlag; }
            set { _draftFlag = value; }
        }

        private string _bindingTime;
        public string BindingTime
        {
            get { return _bindingTime; }
            set { _bindingTime = value; }
        }

        private string _xmlContent;
        /// <summary>
        /// The XML is held as raw text that nothing here parses or checks, so malformed markup is
        /// kept as it is until some reader parses it.
        /// </summary>
        public string XmlContent
        {
            get { return _xmlContent; }
            set { _xmlContent = value; }
        }
        //纳税人名称
        private string _taxpayerName;
        public string TaxpayerName
        {
            get { return _taxpayerName; }
            set { _taxpayerName = value; }
        }
        //备注意见
        private string _handlingOpinion;
        public string HandlingOpinion
        {
            get { return _handlingOpinion; }
            set { _handlingOpinion = value; }
        }

        private string _entryTime;

        public string EntryTime
        {
            get { return _entryTime; }
            set { _entryTime = value; }
        }

        private string _submitTime;

        public string SubmitTime
        {
            get { return _submitTime; }
            set { _submitTime = value; }
        }

        private InvoiceItem[] _invoiceItems;

        /// <summary>
        /// The setter stores the array reference itself, not a copy, so later changes to the
        /// elements of the caller's array show through this property. The value is null until
        /// assigned, so readers must check for null before iterating.
        /// </summary>
        public InvoiceItem[] InvoiceItems
        {
            get { return _invoiceItems; }
            set { _invoiceItems = value; }
        }
    }
    /// <summary>
    /// One invoice line inside an EntityPFLY_MX record, holding three strings and no reference back
    /// to its parent.
    /// </summary>
    public class InvoiceItem
    {
        private string _invoiceTypeCode;
        public string InvoiceTypeCode
        {
            get{ return _invoiceTypeCode;}
            set{ _invoiceTypeCode = value;}
        }

        private string _invoiceCode;
        public string InvoiceCode
        {
            get { return _invoiceCode;}
            set { _invoiceCode = value;}
        }

        private string _markFlag;
        /// <summary>
        /// MarkFlag is free text, and no set of allowed values is enforced.
        /// </summary>
        public string MarkFlag
        {
            get { return _markFlag;}
            set { _markFlag = value;}
        }

    }
}
