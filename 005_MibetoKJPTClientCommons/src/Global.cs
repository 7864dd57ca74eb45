namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 财务企业（一般企业财务报表）申报的功能主键：ReportJointSubmitXML 用 GetSubmitXML_YBQY 组装、
    /// ReportVerification 用 YBQYVerification 校验的四个功能主键（ZL1001001 两个，NZL1001001 两个）
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 财务企业月报
        /// </summary>
        public const string CWQYYBSB = "Sa015f71cf6254963986cd070c75c759";
        /// <summary>
        /// 财务企业季报
        /// </summary>
        public const string CWQYJBSB = "Sa015f71cf6254333986cd070c75c759";
        /// <summary>
        /// 财务企业半年报
        /// </summary>
        public const string CWQYBNBB = "S94c2e774555ikol78ee70a92668d6d6";
        /// <summary>
        /// 财务企业年报
        /// </summary>
        public const string CWQYNBSB = "S94c2e774555c43a78ee70a92668d6d6";
    }
}
