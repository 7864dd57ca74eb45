namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 文化事业建设费申报的三项标志（文化事业建设费各窗口所用的名字，内容同 WHSYJSF）
    /// </summary>
    public class UC_WHSYJSF : WHSYJSF
    {
    }
}
