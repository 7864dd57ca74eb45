namespace Mibeto.KJPT.ClientEntity
{
  /// <summary>
  /// Reduction detail row; the opening balance is text, so it must be parsed before any arithmetic.
  /// </summary>
  public   class VATZZSJMMXB
    {

        /// <summary>
        /// 减税性质代码
        /// </summary>
        public string jsxzdm
        { get; set; }
        /// <summary>
        /// 减税性质名称
        /// </summary>
        public string jsxzmc
        { get; set; }

        /// <summary>
        /// 期初余额
        /// </summary>
        public string qcye
        { get; set; }

    }
}
