/*
 * Stores one row for a customs import VAT payment certificate: its number, port code and name,
 * issue date, tax amount, refund flag and remark. Each setter writes its field and then calls the
 * inherited RaisePropertyChanged with the property's name. The class computes and validates
 * nothing itself.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 海关进口增值税专用缴款书对应的表结构
    /// </summary>
    public class VATTheCustomsDutyOnEntity:BaseEntity
    {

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
        /// Starts at 0 and holds the row number as a double; the class never assigns it.
        /// </summary>
        private double id;
        /// <summary>
        /// 序号：主键唯一标识：对应行次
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
        private string paymentnumber;
        /// <summary>
        /// 抵扣税海关进口增值税缴款书上的完税凭证号码
        /// </summary>
        public string PaymentNumber
        {
            get
            {
                return this.paymentnumber;
            }
            set
            {
                this.paymentnumber = value;
                this.RaisePropertyChanged("PaymentNumber");
            }
        }

        /// <summary>
        /// Port code and port name are separate fields; setting one does not fill in the other.
        /// </summary>
        private string importportno;
        /// <summary>
        /// 进口口岸代码
        /// </summary>
        public string ImportPortNo
        {
            get
            {
                return this.importportno;
            }
            set
            {
                this.importportno = value;
                this.RaisePropertyChanged("ImportPortNo");
            }
        }
        private string importportname;
        /// <summary>
        /// 进口口岸名称
        /// </summary>
        public string ImportPortName
        {
            get
            {
                return this.importportname;
            }
            set
            {
                this.importportname = value;
                this.RaisePropertyChanged("ImportPortName");
            }
        }
        /// <summary>
        /// The date is kept as a string, so any ordering or range test on it is a text comparison
        /// unless the caller parses it first.
        /// </summary>
        private string isssueddate;
        /// <summary>
        /// 海关进口增值税缴款书上的开票日期
        /// </summary>
        public string IssuedDate
        {
            get
            {
                return this.isssueddate;
            }
            set
            {
                this.isssueddate = value;
                this.RaisePropertyChanged("IssuedDate");
            }
        }
        /// <summary>
        /// Tax amount as text; summing certificate rows means parsing each value, and an empty
        /// string is accepted.
        /// </summary>
        private string taxamount;
        /// <summary>
        /// 海关进口增值税缴款书上的税额
        /// </summary>
        public string TaxAmount
        {
            get
            {
                return this.taxamount;
            }
            set
            {
                this.taxamount = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        /// <summary>
        /// IsTheBack and Remark are independent: setting the flag writes nothing into Remark, and
        /// Remark text does not change the flag, so a caller that uses both must keep them
        /// consistent.
        /// </summary>
        private bool istheback;
        /// <summary>
        /// 是否退税
        /// </summary>
        public bool IsTheBack
        {
            get
            {
                return this.istheback;
            }
            set
            {
                this.istheback = value;
                this.RaisePropertyChanged("IsTheBack");
            }
        }
        private string remark;
        /// <summary>
        /// 备注 判断是否退税
        /// </summary>
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
                this.RaisePropertyChanged("Remark");
            }
        }
    }
}
