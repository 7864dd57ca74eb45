namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 商户实体类
    /// </summary>
   public class sfxyhEntity
    {
       /// <summary>
       /// 交款开户行行号
       /// </summary>
       public string jkzh { get; set; }
       /// <summary>
       /// 交款开户行行名
       /// </summary>
       public string jkzhmc { get; set; }
       /// <summary>
       /// 是否协议户(true:是  false:不是)
       /// </summary>
       public string sfxyh { get; set; }
       /// <summary>
       /// 商户代理清算时的签约UID
       /// </summary>
       public string sfxyhdjuid { get; set; }
       
    }
}
