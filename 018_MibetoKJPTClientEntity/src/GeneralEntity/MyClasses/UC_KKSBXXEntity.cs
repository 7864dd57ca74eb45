/*
 * One failed-deduction row. Two setters translate incoming codes into display text as they store
 * them, so the getters return the translated text rather than the code.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 扣款失败信息：一条未扣成的税款及其补充扣款、查看按钮状态
    /// </summary>
    public class UC_KKSBXXEntity
    {
        /// <summary>
        /// 应征凭证序号，票证种类代码、名称，征收项目、品目，征收项目名称
        /// </summary>
        public string YZPZXH { get; set; }
        public string PZZLDM { get; set; }
        public string PZZLMC { get; set; }
        public string ZSXMDM { get; set; }
        public string ZSPMDM { get; set; }
        public string ZSXMMC { get; set; }
        /// <summary>
        /// 所属期起止、开票日期、税款金额、扣款失败原因、税票作废标志
        /// </summary>
        public string SSSQ_Q { get; set; }
        public string SSSQ_Z { get; set; }
        public string KPRQ { get; set; }
        public string SKJE { get; set; }
        public string KKSBYY { get; set; }
        public string SPZFBZ { get; set; }

        /// <summary>
        /// 扣款标志：Y 存为“可扣款”，N 存为“不可扣款”（界面显示并据此设补充扣款按钮）
        /// </summary>
        private string kkbz;
        /// <summary>
        /// The comparison is exact, so lowercase "y", null or any other code is stored unchanged.
        /// Once "Y" has been set, reading KKBZ returns the translated text, so a later test of KKBZ
        /// == "Y" will not match.
        /// </summary>
        public string KKBZ
        {
            get { return kkbz; }
            set { kkbz = value == "Y" ? "可扣款" : value == "N" ? "不可扣款" : value; }
        }

        /// <summary>
        /// 今日是否发起扣款：ISKK 存为“已发起款”，NOTKK 存为“未发起款”
        /// </summary>
        private string today_KKBZ;
        /// <summary>
        /// Applies the same translation to ISJRSFKK member names: ISJRSFKK.ISKK.ToString() gives
        /// "ISKK", which is stored as its translated text, while other values pass through
        /// unchanged.
        /// </summary>
        public string Today_KKBZ
        {
            get { return today_KKBZ; }
            set { today_KKBZ = value == "ISKK" ? "已发起款" : value == "NOTKK" ? "未发起款" : value; }
        }

        /// <summary>
        /// 补充扣款、查看按钮是否可用
        /// </summary>
        public bool KKButton { get; set; }
        public bool CKButton { get; set; }
    }
}
