namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 开户银行信息
	/// </summary>
    public   class KHYHXXEntity
    {
        /// <summary>
        /// 开户银行代码
        /// </summary>
        public string KHYHDM { get; set; }
        /// <summary>
        /// 开户银行名称
        /// </summary>
        public string KHYHMC { get; set; }
        /// <summary>
        /// 开户银行账号
        /// </summary>
        public string KHYHZH { get; set; }
        /// <summary>
        /// 开户银行账户名称
        /// </summary>
        public string KHYHZHMC { get; set; }

    }
}
