/*
 * Carries two strings, code and mesg, through plain get/set properties with no checks; both are
 * null until assigned.
 */
namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 统计电子返回结果集
    /// </summary>
    public class EntityTJDZRes
    {
        private string _code;
        private string _mesg;

        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }
    }
}
