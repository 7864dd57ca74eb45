namespace Mibeto.KJPT.ClientEntity
{
  /// <summary>
  /// Exemption detail lookup row; rates are held as strings, and no change notice is raised.
  /// </summary>
  public   class VATYGJMXB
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
        /// 适用税率
        /// </summary>
        public string sl1 { get; set; }

        /// <summary>
        /// 征收率
        /// </summary>
        public string zsl { get; set; }
        /// <summary>
        /// Flags are strings, so the values meaning yes must be agreed with the data source.
        /// </summary>
        public string sfygzzspmbz { get; set; }

        public string sf2016ygzbz { get; set; }
    }
}
