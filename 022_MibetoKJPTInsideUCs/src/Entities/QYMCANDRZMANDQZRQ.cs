/*
 * Four plain strings: YXSJQ and YXSJZ are text, so nothing here parses or compares them.
 */
namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// 企业名称、认证码与有效期起止（一个用户所关联的企业）
    /// </summary>
    public class QYMCANDRZMANDQZRQ
    {
        public string QYMC { get; set; }
        public string RZM { get; set; }
        public string YXSJQ { get; set; }
        public string YXSJZ { get; set; }
    }
}
