/*
 * Defines three separate data classes, InvoiceListItem, Head and ExtraInfo, each a set of string
 * properties over private fields with no logic. InvoiceListItem carries Head's four property
 * names, the six names of EntityZZSFPRZXX and two more, gf and xf, yet it inherits from neither,
 * so filling it from the others means copying property by property. ExtraInfo repeats je and se
 * under the same names. Every field starts as null.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 增值税发票认证信息查询实体
    /// </summary>
    public class InvoiceListItem
    {
        /// <summary>
        /// The first four fields mirror Head but are independent fields. Assigning Head's values
        /// into an item and later changing the Head object leaves the item's values unchanged.
        /// </summary>
        private string _swjgdm;
        private string _qzrq;
        private string _nsrhs;
        private string _scrq;
        private string _dm;
        private string _hm;
        private string _kprq;
        private string _gf;
        private string _xf;
        private string _je;
        private string _se;
        private string _rzsj;

        public string swjgdm
        {
            get { return _swjgdm; }
            set { _swjgdm = value; }
        }

        public string qzrq
        {
            get { return _qzrq; }
            set { _qzrq = value; }
        }

        public string nsrhs
        {
            get { return _nsrhs; }
            set { _nsrhs = value; }
        }

        public string scrq
        {
            get { return _scrq; }
            set { _scrq = value; }
        }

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

        public string gf
        {
            get { return _gf; }
            set { _gf = value; }
        }

        public string xf
        {
            get { return _xf; }
            set { _xf = value; }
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

    /// <summary>
    /// Head holds no reference to any InvoiceListItem, and no item refers back to it, so which
    /// items go with which Head must be tracked by the caller.
    /// </summary>
    public class Head
    {
        private string _swjgdm;
        private string _qzrq;
        private string _nsrhs;
        private string _scrq;

        public string swjgdm
        {
            get { return _swjgdm; }
            set { _swjgdm = value; }
        }

        public string qzrq
        {
            get { return _qzrq; }
            set { _qzrq = value; }
        }

        public string nsrhs
        {
            get { return _nsrhs; }
            set { _nsrhs = value; }
        }

        public string scrq
        {
            get { return _scrq; }
            set { _scrq = value; }
        }
    }

    /// <summary>
    /// ExtraInfo's je and se properties are separate from InvoiceListItem's, and nothing checks
    /// that the values held in one agree with the other.
    /// </summary>
    public class ExtraInfo
    {
        private string _nsrsbh;
        private string _rzfs;
        private string _je;
        private string _se;

        public string nsrsbh
        {
            get { return _nsrsbh; }
            set { _nsrsbh = value; }
        }

        public string rzfs
        {
            get { return _rzfs; }
            set { _rzfs = value; }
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
    }
}
