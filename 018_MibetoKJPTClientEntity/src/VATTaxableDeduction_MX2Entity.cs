/*
 * Models one deduction-detail row for unified motor vehicle sales invoices and carries, next to
 * its key and value columns, two code-to-label lookups for invoice kind and item type. The
 * constructor builds both dictionaries anew for each instance, so rows never share a lookup, and
 * editing one row's dictionary leaves the others untouched. A selected entry is saved as separate
 * key and value strings. Nothing here derives one from the other or checks either against the
 * lookups, and every setter stores its value before calling the inherited RaisePropertyChanged
 * with the property name.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 【机动车销售统一发票】抵扣明细（销售方代开）对应的表结构
    /// </summary>
    public class VATTaxableDeduction_MX2Entity : BaseEntity
    {
        /// <summary>
        /// 用于初始化模块的发票种类
        /// </summary>
        public VATTaxableDeduction_MX2Entity()
        {
            // Assigns through the property setter, so RaisePropertyChanged runs during
            // construction; the Add calls that follow change the contents without calling it
            // again.
            InvoiceCategoryList = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a repeated key, so any new entry here
            // needs an unused key such as "3".
            InvoiceCategoryList.Add("0", "增值税专用发票");
            InvoiceCategoryList.Add("1", "普通通用手工发票");
            InvoiceCategoryList.Add("2", "普通发票定额发票");
            // The item-type lookup uses the same codes as the Project summary in
            // VATSchedule4Entity, so the two lists should be kept matched when codes change.
            ItemDescriptionList = new Dictionary<string, string>();
            ItemDescriptionList.Add("1", "防伪税控专用设备");
            ItemDescriptionList.Add("2", "机动车货运税控设备");
            ItemDescriptionList.Add("4", "防伪税控维护费");
            ItemDescriptionList.Add("5", "通用机打发票");
            // Inserted after keys "4" and "5"; Dictionary does not promise enumeration order, so
            // code that lists these entries must sort by key if it needs them as 1, 2, 3, 4, 5, 9.
            ItemDescriptionList.Add("3", "固定资产处置");
            ItemDescriptionList.Add("9", "机动车货运维护费");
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
        /// <summary>
        /// 发票种类LIST
        /// </summary>
        private Dictionary<string,string> invoicecategorylist;
        /// <summary>
        /// 发票种类LIST
        /// </summary>
        public Dictionary<string,string> InvoiceCategoryList
        {
            get
            {
                return this.invoicecategorylist;
            }

            // Replacing the whole dictionary calls RaisePropertyChanged, but changing entries of
            // the current one does not; a null assignment is stored, and later Add calls on it
            // would throw NullReferenceException.
            set
            {
                this.invoicecategorylist = value;
                this.RaisePropertyChanged("InvoiceCategoryList");
            }
        }

        /// <summary>
        /// 用于初始化模块的服务类型
        /// </summary>
        private Dictionary<string, string> itemdescriptionlist;
        /// <summary>
        /// 服务类型LIST
        /// </summary>
        public Dictionary<string, string> ItemDescriptionList
        {
            get
            {
                return this.itemdescriptionlist;
            }
            set
            {
                this.itemdescriptionlist = value;
                this.RaisePropertyChanged("ItemDescriptionList");
            }
        }



        /// <summary>
        /// Holds only the selected key; setting it does not update InvoiceCategoryValue, so for key
        /// "1" the caller must copy InvoiceCategoryList["1"] into the value itself.
        /// </summary>
        private string invoicecategorykey;
        /// <summary>
        /// 发票种类 保存的键值
        /// </summary>
        public string InvoiceCategoryKey
        {
            get
            {
                return this.invoicecategorykey;
            }
            set
            {
                this.invoicecategorykey = value;
                this.RaisePropertyChanged("InvoiceCategoryKey");
            }
        }

        private string invoicecategoryvalue;
        /// <summary>
        /// 发票种类 保存的值
        /// </summary>
        public string InvoiceCategoryValue
        {
            get
            {
                return this.invoicecategoryvalue;
            }
            set
            {
                this.invoicecategoryvalue = value;
                this.RaisePropertyChanged("InvoiceCategoryValue");
            }
        }


        /// <summary>
        /// Same rule as the invoice kind: ItemDescriptionKey and ItemDescriptionValue are written
        /// separately, and a key missing from ItemDescriptionList is stored without complaint.
        /// </summary>
        private string itemdescriptionkey;
        /// <summary>
        /// 服务类型 保存的键值
        /// </summary>
        public string ItemDescriptionKey
        {
            get
            {
                return this.itemdescriptionkey;
            }
            set
            {
                this.itemdescriptionkey = value;
                this.RaisePropertyChanged("ItemDescriptionKey");
            }
        }
        private string itemdescriptionvalue;
        /// <summary>
        /// 服务类型保存的值
        /// </summary>
        public string ItemDescriptionValue
        {
            get
            {
                return this.itemdescriptionvalue;
            }
            set
            {
                this.itemdescriptionvalue = value;
                this.RaisePropertyChanged("ItemDescriptionValue");
            }
        }

        private double id;
        /// <summary>
        /// 主键，唯一标识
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
        /// Amount and date are plain strings with no format or range check, so an empty or
        /// non-numeric total is stored as given and must be parsed before any arithmetic.
        /// </summary>
        private string leviedfortotalamount;
        /// <summary>
        /// 价税合计金额
        /// </summary>
        public string LeviedForTotalAmount
        {
            get
            {
                return this.leviedfortotalamount;
            }
            set
            {
                this.leviedfortotalamount = value;
                this.RaisePropertyChanged("LeviedForTotalAmount");
            }
        }

        private string dateofdraft;
        /// <summary>
        /// 开票时间
        /// </summary>
        public string DateOfDraft
        {
            get
            {
                return this.dateofdraft;
            }
            set
            {
                this.dateofdraft = value;
                this.RaisePropertyChanged("DateOfDraft");
            }
        }

        /// <summary>
        /// A bool that is false on a new row until set; no other column changes it.
        /// </summary>
        private bool certification;
        /// <summary>
        /// 认证标志
        /// </summary>
        public bool Certification
        {
            get
            {
                return this.certification;
            }
            set
            {
                this.certification = value;
                this.RaisePropertyChanged("Certification");
            }
        }
    }
}
