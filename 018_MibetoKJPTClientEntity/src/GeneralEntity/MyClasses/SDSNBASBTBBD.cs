/*
 * Only the exact string "Y" means filled; "y", an empty string or null do not.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 企业所得税年度纳税申报表填报表单的一行：表单编号（BDBH）与是否填报（SFXZ，"Y" 为填报）
    /// </summary>
    public class SDSNBASBTBBD
    {
        public string BDBH { get; set; }
        public string SFXZ { get; set; }
    }
}
