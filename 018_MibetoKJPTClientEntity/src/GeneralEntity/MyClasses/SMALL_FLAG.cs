/*
 * Four string markers. ZBBZ and FB1BZ share their names with VAT_FLAG, but the two classes have no
 * common base type.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 小规模纳税人增值税申报表填写标志
    /// </summary>
    public class SMALL_FLAG
    {
        public string ZBBZ { get; set; }
        public string FB1BZ { get; set; }
        public string JSXM { get; set; }
        public string MSXM { get; set; }
    }
}
