/*
 * Declares two small code-and-name classes, each a pair of plain string properties with no
 * validation; both values start null and may be set independently.
 */
namespace Mibeto.OSSP.ClientEntity
{
    public class lqfsList
    {
        /// <summary>
        /// 领取方式代码
        /// </summary>
        private string _lqfs_dm;
        public string lqfs_dm
        {
            get { return _lqfs_dm; }
            set { _lqfs_dm = value; }
        }
        /// <summary>
        /// 领取方式名称
        /// </summary>
        private string _lqfsmc;
        public string lqfsmc
        {
            get { return _lqfsmc; }
            set { _lqfsmc = value; }
        }
    }
    /// <summary>
    /// Mirrors lqfsList with the name property declared before the code; the two classes share no
    /// base type, so they cannot be treated interchangeably.
    /// </summary>
    public class yjfsList
    {
        /// <summary>
        /// 邮寄方式名称
        /// </summary>
        private string _yjfsmc;
        public string yjfsmc
        {
            get { return _yjfsmc; }
            set { _yjfsmc = value; }
        }
        /// <summary>
        /// 邮寄方式代码
        /// </summary>
        private string _yjfs_dm;
        public string yjfs_dm
        {
            get { return _yjfs_dm; }
            set { _yjfs_dm = value; }
        }
    }
}
