/*
 * One payable tax row. It holds the row's selection and button state next to its voucher, levy and
 * routing data, and code and msg receive the outcome of a deduction attempt.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 应缴款信息：一条待扣款（已开票）的税款记录及其扣款按钮状态
    /// </summary>
    public class UC_YKPXXEntity
    {
        /// <summary>
        /// 选中、是否可扣款、是否滞纳金
        /// </summary>
        public bool? Ischecked { get; set; }
        /// <summary>
        /// ISKK is typed CategoryCl, unlike the string and bool members around it.
        /// </summary>
        public CategoryCl ISKK { get; set; }
        public string ISZNJ { get; set; }
        /// <summary>
        /// 扣款、银联扣款、不能扣款原因、回单按钮是否可用
        /// </summary>
        public bool KKButton { get; set; }
        public bool YLKKButton { get; set; }
        public bool BNKKYYButton { get; set; }
        public bool ReceiptButton { get; set; }
        /// <summary>
        /// 纳税人：登记序号、名称
        /// </summary>
        public string djxh { get; set; }
        public string nsrmc { get; set; }
        /// <summary>
        /// 应征凭证：序号、明细序号、发生日期，票证种类代码、名称，税票号码
        /// </summary>
        public string YZPZXH { get; set; }
        public string yzpzmxxh { get; set; }
        public string YZFSRQ { get; set; }
        public string PZZLDM { get; set; }
        public string PZZLMC { get; set; }
        public string SPHM { get; set; }
        /// <summary>
        /// 征收项目、品目，征收序号，所属期起止，缴款期限
        /// </summary>
        public string ZSXMDM { get; set; }
        public string ZSXMMC { get; set; }
        public string ZSPMDM { get; set; }
        public string ZSXH { get; set; }
        public string SSSQQ { get; set; }
        public string SSSQZ { get; set; }
        public string JKQX { get; set; }
        /// <summary>
        /// 税额、销售收入
        /// </summary>
        public string SE { get; set; }
        public string XSSR { get; set; }
        /// <summary>
        /// 征收机关、税款所属税务机关、收款国库、预算科目代码
        /// </summary>
        public string ZSJGDM { get; set; }
        public string SKSSSWJGDM { get; set; }
        public string SKGKDM { get; set; }
        public string YSKMDM { get; set; }
        /// <summary>
        /// 税款属性、税款种类代码，一般/代扣标志，是否能国库缴款，是否协议户
        /// </summary>
        public string sksxDm { get; set; }
        public string skzlDm { get; set; }
        public string ybdBz { get; set; }
        public string sfngjk { get; set; }
        public string sfxyh { get; set; }
        /// <summary>
        /// 扣款返回代码、信息
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
    }
}
