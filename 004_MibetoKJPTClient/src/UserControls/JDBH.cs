namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 基础代码类别编码（Common.BindingDictionary 的参数）
    /// </summary>
    public static class JDBH
    {
        //征收项目
        public const string LEVYITEMSTYPE = "LevyItemsType";
    }
}
