/*
 * Models one line of the main VAT return sheet as a bindable record. It has paired month and
 * year-to-date text columns for the general and the immediate-refund items, plus year totals and
 * two key parts. Every property stores its value in a private field and then calls the inherited
 * RaisePropertyChanged with a name string. Nothing is computed between columns, so derived figures
 * stay as the caller last wrote them.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Has no constructor, so every string column starts as null and ID starts at 0 until assigned.
    /// </summary>
    public class VATScheduleMasterEntity : BaseEntity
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

        private double id;
        /// <summary>
        /// 序号唯一标识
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
        /// Project1 and Project2 together form the two-part key of the goods-and-services row;
        /// nothing here checks that either is set or that the pair is unique across rows.
        /// </summary>
        private string project1;
        /// <summary>
        /// 商品和服务 对应的服务类型键第一个值
        /// </summary>
        public string Project1
        {
            get
            {
                return this.project1;
            }
            set
            {
                this.project1 = value;
                this.RaisePropertyChanged("Project1");
            }
        }

        private string project2;
        /// <summary>
        /// 商品和服务 对应的服务类型键第二个值
        /// </summary>
        public string Project2
        {
            get
            {
                return this.project2;
            }
            set
            {
                this.project2 = value;
                this.RaisePropertyChanged("Project2");
            }
        }

        private string field;
        /// <summary>
        /// 小项
        /// </summary>
        public string Field
        {
            get
            {
                return this.field;
            }
            set
            {
                this.field = value;
                this.RaisePropertyChanged("Field");
            }
        }

        /// <summary>
        /// Month columns hold text only, and the year-to-date columns are not recomputed when a
        /// month value changes; a caller updating OrdinaryMTD must also set OrdinaryYTD if it
        /// should follow.
        /// </summary>
        private string ordinarymtd;
        /// <summary>
        /// 一般项目第一列
        /// 本月数
        /// </summary>
        public string OrdinaryMTD
        {
            get
            {
                return this.ordinarymtd;
            }
            set
            {
                this.ordinarymtd = value;
                this.RaisePropertyChanged("OrdinaryMTD");
            }
        }

        private string ordinaryytd;
        /// <summary>
        /// 一般项目第二列
        /// 本年累计
        /// </summary>
        public string OrdinaryYTD
        {
            get
            {
                return this.ordinaryytd;
            }
            set
            {
                this.ordinaryytd = value;
                this.RaisePropertyChanged("OrdinaryYTD");
            }
        }

        /// <summary>
        /// The immediate-refund columns follow the same rule: IsTheBackMTD and IsTheBackYTD are
        /// stored independently, with no check that the year figure covers the month figure.
        /// </summary>
        private string isthebackmtd;
        /// <summary>
        /// 即征即退项目第一列
        /// 本月数
        /// </summary>
        public string IsTheBackMTD
        {
            get
            {
                return this.isthebackmtd;
            }
            set
            {
                this.isthebackmtd = value;
                this.RaisePropertyChanged("IsTheBackMTD");
            }
        }
        private string isthebackytd;
        /// <summary>
        /// 即征即退项目第二列
        /// 本年累计
        /// </summary>
        public string IsTheBackYTD
        {
            get
            {
                return this.isthebackytd;
            }
            set
            {
                this.isthebackytd = value;
                this.RaisePropertyChanged("IsTheBackYTD");
            }
        }

        /// <summary>
        /// Year totals are stored strings rather than sums of the MTD and YTD columns, so they can
        /// disagree with them unless the caller keeps them in step.
        /// </summary>
        private string generaltaxyeartotal;
        /// <summary>
        /// 合计列一般项目
        /// 全年总计
        /// </summary>
        public string GeneralTaxYearTotal
        {
            get
            {
                return this.generaltaxyeartotal;
            }
            set
            {
                this.generaltaxyeartotal = value;
                this.RaisePropertyChanged("GeneralTaxYearTotal");
            }
        }
        private string isthebackyeartotal;
        /// <summary>
        /// 合计列退税项目
        /// 全年总计
        /// </summary>
        public string IsTheBackYearTotal
        {
            get
            {
                return this.isthebackyeartotal;
            }
            set
            {
                this.isthebackyeartotal = value;
                this.RaisePropertyChanged("IsTheBackYearTotal");
            }
        }
        /// <summary>
        /// Stored as free text rather than a bool; the setter accepts any string and maps nothing.
        /// </summary>
        private string isoncredit;
        /// <summary>
        /// 签 返写税系通用特殊小项判断
        /// </summary>
        public string IsOnCredit
        {
            get
            {
                return this.isoncredit;
            }
            set
            {
                this.isoncredit = value;
                this.RaisePropertyChanged("IsOnCredit");
            }
        }
        private string FCYJBYS;

        /// <summary>
        /// Here the property name is lowercase and the field uppercase, the reverse of the other
        /// members; the string passed to RaisePropertyChanged is "fcyjbys", so anything naming this
        /// property by string must use that exact casing.
        /// </summary>
        public string fcyjbys
        {
            get { return FCYJBYS; }
            set { FCYJBYS = value; this.RaisePropertyChanged("fcyjbys"); }
        }
    }
}
