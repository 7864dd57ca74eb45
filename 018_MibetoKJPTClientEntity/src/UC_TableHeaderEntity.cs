/*
 * Plain data holder with seven string auto-properties; unlike the row entities, it does not derive
 * from BaseEntity and raises no change notification.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 报表表头：纳税人与所属期
    /// </summary>
    public class UC_TableHeaderEntity
    {
        public string QYSH { get; set; }
        public string QYMC { get; set; }
        public string SSSQQ { get; set; }
        public string SSSQZ { get; set; }
        public string SBRQ { get; set; }
        public string ZJGMC { get; set; }
        public string SSHYMC { get; set; }
    }
}
