namespace Mibeto.KJPT.ClientEntity.CommonEntity
{
/// <summary>
/// Plain data holder for a bank debit agreement record. All members are strings with no checks, so
/// any value, including null, is accepted.
/// </summary>
public class DSProtocolInformation
{
	/// <summary>
	/// 单据序号
	/// </summary>
	public string DJXH
	{
		get;set;
	}

	/// <summary>
	/// 接口账号
	/// </summary>
	public string JKZH
	{
		get;set;
	}

	/// <summary>
	/// 接口账号名称
	/// </summary>
	public string JKZHMC
	{
		get;set;
	}

	/// <summary>
	/// 开户行行号
	/// </summary>
	public string KHHHH
	{
		get;set;
	}

	/// <summary>
	/// 录入人代码
	/// </summary>
	public string LRRDM
	{
		get;set;
	}

	/// <summary>
	/// 纳税人识别号
	/// </summary>
	public string NSRSBH
	{
		get;set;
	}

	/// <summary>
	/// 批扣标志
	/// </summary>
	public string PKBZ
	{
		get;set;
	}

	/// <summary>
	/// 清算行行号
	/// </summary>
	public string QSHHH
	{
		get;set;
	}

	/// <summary>
	/// 三方协议UUID
	/// </summary>
	public string SFXYUUID
	{
		get;set;
	}

	/// <summary>
	/// 三方协议号
	/// </summary>
	public string SFXYH
	{
		get;set;
	}

	/// <summary>
	/// 三方协议银行通过时间
	/// </summary>
	public string SFXYYZTGSJ
	{
		// Held as a string rather than a DateTime, so no date format is enforced here. Callers
		// parse or compare it as text.
		get;set;
	}

	/// <summary>
	/// 三方协议银行校验信息
	/// </summary>
	public string SFXYYZXX
	{
		get;set;
	}

	/// <summary>
	/// 三方协议状态代码
	/// </summary>
	public string SFXYZTDM
	{
		get;set;
	}

	/// <summary>
	/// 数据归属地区
	/// </summary>
	public string SJGSDQ
	{
		get;set;
	}

	/// <summary>
	/// 主管税务机关代码
	/// </summary>
	public string SWJGDM
	{
		get;set;
	}

	/// <summary>
	/// 修改人代码
	/// </summary>
	public string XGRDM
	{
		get;set;
	}

	/// <summary>
	/// 修改时间
	/// </summary>
	public string XGSJ
	{
		// Kept as text like the other time field, so its format depends on whoever fills it.
		get;set;
	}

	/// <summary>
	/// 区县税局代码
	/// </summary>
	public string XZQHSJDM
	{
		get;set;
	}

	/// <summary>
	/// 银行行别代码
	/// </summary>
	public string YHHBDM
	{
		get;set;
	}

	/// <summary>
	/// 银行营业网点代码
	/// </summary>
	public string YHYYWDDM
	{
		get;set;
	}
}
}
