/*
 * Represents one row of the transport deduction detail for the VAT return, together with a lookup
 * of transport modes keyed by code. The constructor gives each instance its own six-entry
 * dictionary through the InvoicesList setter. The row records the chosen entry as separate
 * InvoicesKey and InvoicesValue strings, and nothing here keeps them in step. The remaining
 * columns hold the invoice, carrier, issuing tax office and freight figures as unchecked strings,
 * plus one bool flag; every setter stores its value and then calls the inherited
 * RaisePropertyChanged with the property name.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税纳税申报表交通运输业扣除项目明细表对应的表结构
    /// </summary>
    public class VATTransportInvoiceDeductionEntity:BaseEntity
    {
        /// <summary>
        /// Takes no parameters; every new row starts with the transport-mode lookup filled, all
        /// string columns null, ID 0 and IsTheTag false.
        /// </summary>
        public VATTransportInvoiceDeductionEntity()
        {
            // Assigning through the setter calls RaisePropertyChanged once here; the Add calls
            // after it change the contents without another call.
            InvoicesList = new Dictionary<string, string>();
            InvoicesList.Add("0", "公路运输");
            InvoicesList.Add("1", "内河运输");
            // Keys run "0", "1", "3", "4", "5", "6", so code "2" has no entry, and an indexer
            // lookup such as InvoicesList["2"] throws KeyNotFoundException; use TryGetValue where
            // the key comes from stored data.
            InvoicesList.Add("3", "铁路运输");
            InvoicesList.Add("4", "航空运输");
            InvoicesList.Add("5", "管道运输");
            InvoicesList.Add("6", "海洋运输");
        }
        private string zj;
        public string ZJ
        {
            get
            {
                return this.zj;
            }
            set
            {
                this.zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        private Dictionary<string, string> invoiceslist;
        /// <summary>
        /// 发票种类LIST
        /// </summary>
        public Dictionary<string, string> InvoicesList
        {
            get
            {
                return this.invoiceslist;
            }

            // Replacing the dictionary makes the change call; editing entries inside it does not,
            // and a null assignment is stored as is.
            set
            {
                this.invoiceslist = value;
                this.RaisePropertyChanged("InvoicesList");
            }
        }
        private double id;
        /// <summary>
        /// 主键唯一标识
        /// </summary>
        public double ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
                this.RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// Stores only the key; for key "4" the label is InvoicesList["4"], which the caller must
        /// copy into InvoicesValue because this setter leaves InvoicesValue unchanged.
        /// </summary>
        private string invoiceskey;
        /// <summary>
        /// 发票种类保存的键值
        /// </summary>
        public string InvoicesKey
        {
            get
            {
                return this.invoiceskey;
            }
            set
            {
                this.invoiceskey = value;
                this.RaisePropertyChanged("InvoicesKey");
            }
        }
        private string invoicesvalue;
        /// <summary>
        /// 发票种类保存的值
        /// </summary>
        public string InvoicesValue
        {
            get
            {
                return this.invoicesvalue;
            }
            set
            {
                this.invoicesvalue = value;
                this.RaisePropertyChanged("InvoicesValue");
            }
        }
        private string invoicecode;
        /// <summary>
        /// 发票代码
        /// </summary>
        public string InvoiceCode
        {
            get
            {
                return this.invoicecode;
            }
            set
            {
                this.invoicecode = value;
                this.RaisePropertyChanged("InvoiceCode");
            }
        }

        private string invoicenumber;
        /// <summary>
        /// 发票号码
        /// </summary>
        public string InvoiceNumber
        {
            get
            {
                return this.invoicenumber;
            }
            set
            {
                this.invoicenumber = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        /// <summary>
        /// Text with no format check, so ordering rows by it is a string comparison unless the
        /// caller parses it.
        /// </summary>
        private string invoicedate;
        /// <summary>
        /// 开票日期
        /// </summary>
        public string InvoiceDate
        {
            get
            {
                return this.invoicedate;
            }
            set
            {
                this.invoicedate = value;
                this.RaisePropertyChanged("InvoiceDate");
            }
        }

        private string transportunitname;
        /// <summary>
        /// 承运方名称
        /// </summary>
        public string TransportUnitName
        {
            get
            {
                return this.transportunitname;
            }
            set
            {
                this.transportunitname = value;
                this.RaisePropertyChanged("TransportUnitName");
            }
        }

        /// <summary>
        /// The carrier taxpayer number is stored as given; its length and characters are not
        /// checked.
        /// </summary>
        private string taxpayernumbertransportunits;
        /// <summary>
        /// 承运方纳税人识别号
        /// </summary>
        public string TaxpayerNumberTransportUnits
        {
            get
            {
                return this.taxpayernumbertransportunits;
            }
            set
            {
                this.taxpayernumbertransportunits = value;
                this.RaisePropertyChanged("TaxpayerNumberTransportUnits");
            }
        }

        /// <summary>
        /// Office name and office code are independent fields; setting the code does not look up or
        /// change the name.
        /// </summary>
        private string nameoflocaltaxationbureau;
        /// <summary>
        /// 代開税务机关名称
        /// </summary>
        public string NameOfLocalTaxationBureau
        {
            get
            {
                return this.nameoflocaltaxationbureau;
            }
            set
            {
                this.nameoflocaltaxationbureau = value;
                this.RaisePropertyChanged("NameOfLocalTaxationBureau");
            }
        }

        private string localtaxationbureau;
        /// <summary>
        /// 藉贯国税务机关代码
        /// </summary>
        public string LocalTaxationBureau
        {
            get
            {
                return this.localtaxationbureau;
            }
            set
            {
                this.localtaxationbureau = value;
                this.RaisePropertyChanged("LocalTaxationBureau");
            }
        }

        /// <summary>
        /// Holds a reference number as text; nothing links it to InvoiceNumber on the same row.
        /// </summary>
        private string theinvoicenumber;
        /// <summary>
        /// 原自开完税凭证或原代开货票
        /// </summary>
        public string TheInvoiceNumber
        {
            get
            {
                return this.theinvoicenumber;
            }
            set
            {
                this.theinvoicenumber = value;
                this.RaisePropertyChanged("TheInvoiceNumber");
            }
        }

        /// <summary>
        /// FreightAmount, OffsetTheFreightAmount and InputTax are each set on their own, and none
        /// is derived from the others; changing the freight leaves the deductible amount and input
        /// tax as they were until the caller updates them.
        /// </summary>
        private string freightamount;
        /// <summary>
        /// 运费金额
        /// </summary>
        public string FreightAmount
        {
            get
            {
                return this.freightamount;
            }
            set
            {
                this.freightamount = value;
                this.RaisePropertyChanged("FreightAmount");
            }
        }

        private string offsetthefreightamount;
        /// <summary>
        /// 抵扣的运费金额
        /// </summary>
        public string OffsetTheFreightAmount
        {
            get
            {
                return this.offsetthefreightamount;
            }
            set
            {
                this.offsetthefreightamount = value;
                this.RaisePropertyChanged("OffsetTheFreightAmount");
            }
        }
        private string inputtax;
        /// <summary>
        /// 进项税额
        /// </summary>
        public string InputTax
        {
            get
            {
                return this.inputtax;
            }
            set
            {
                this.inputtax = value;
                this.RaisePropertyChanged("InputTax");
            }
        }
        /// <summary>
        /// A plain bool that defaults to false; the class does not compute it from any detail rows,
        /// so it holds whatever the caller last set.
        /// </summary>
        private bool isthetag;
        /// <summary>
        /// 已认证(明细下是否包含已认证的状态)
        /// </summary>
        public bool IsTheTag
        {
            get
            {
                return this.isthetag;
            }
            set
            {
                this.isthetag = value;
                this.RaisePropertyChanged("IsTheTag");
            }
        }

    }

}
