/*
 * Holds six string values behind plain get/set properties with no logic, and all of them start as
 * null. InvoiceListItem has the same six property names, but the two classes share no base type,
 * so moving data between them means copying each property by hand.
 */
namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 增值税发票认证信息实体
    /// </summary>
    public class EntityZZSFPRZXX
    {
        private string _dm;
        private string _hm;
        private string _kprq;
        private string _je;
        private string _se;
        private string _rzsj;

        public string dm
        {
            get { return _dm; }
            set { _dm = value; }
        }

        public string hm
        {
            get { return _hm; }
            set { _hm = value; }
        }

        public string kprq
        {
            get { return _kprq; }
            set { _kprq = value; }
        }

        public string je
        {
            get { return _je; }
            set { _je = value; }
        }

        public string se
        {
            get { return _se; }
            set { _se = value; }
        }

        public string rzsj
        {
            get { return _rzsj; }
            set { _rzsj = value; }
        }
    }
}
