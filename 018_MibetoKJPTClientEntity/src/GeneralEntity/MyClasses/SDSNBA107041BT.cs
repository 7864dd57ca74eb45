/*
 * Header values kept as strings that are null until set; nothing here validates or converts them.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 高新技术企业优惠情况及明细表（A107041）的表头各项
    /// </summary>
    public class SDSNBA107041BT
    {
        public string zsbh { get; set; }
        public string zsqdsj { get; set; }
        public string gdfwmc { get; set; }
        public string sffszdsg { get; set; }
        public string sfyhjdwfwgxw { get; set; }
        public string sffstpsxw { get; set; }
    }
}
