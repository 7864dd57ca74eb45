namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 税务端服务接口名（Common.doService 的第一个参数）：扣款失败信息查询、二次扣款
    /// </summary>
    public static class PTAService
    {
        //扣款失败信息查询
        public const string QUERYKKSBXX = "QUERYKKSBXX";
        //税票未作废二次扣款
        public const string SETKK_AGAIN = "SETKK_AGAIN";
        //税票作废二次扣款
        public const string SETKK_2 = "SETKK_2";
    }
}
