namespace Mibeto.KJPT.ClientEntity
{
  /// <summary>
  /// Withholding detail row; the opening balance and rates are all strings.
  /// </summary>
  public   class VATYGZSFMXB
    {
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string zspm_dm { get; set; }
        /// <summary>
        /// 征收品目名称
        /// </summary>
        public string zspm_mc { get; set; }
        /// <summary>
        /// 期初余额
        /// </summary>
        public string qcye { get; set; }

        /// <summary>
        /// Kept as text like the other rates.
        /// </summary>
        public string yyssl { get; set; }
        /// <summary>
        /// 增值税率
        /// </summary>
        public string zzssl { get; set; }
    }
}
