/*
 * Seven header values, all strings that default to null. Any date among them is stored as text, so
 * callers parse it themselves.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 软件、集成电路企业优惠情况及明细表（A107042）的表头各项
    /// </summary>
    public class SDSNBA107042BT
    {
        public string qyclrq { get; set; }
        public string rjqyzsqdrq { get; set; }
        public string rjqyrdzsbh { get; set; }
        public string rjcpdjzsbh { get; set; }
        public string jsjdjrdzsbh { get; set; }
        public string jcdlscqyrdwh { get; set; }
        public string jcdlsjqyrdzsbh { get; set; }
    }
}
