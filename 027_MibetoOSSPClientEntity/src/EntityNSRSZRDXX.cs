/*
 * Holds one record of ten string properties, each a plain getter and setter over a private backing
 * field, with no validation, conversion or logic between them. Every field starts as null and
 * stays null until a caller assigns it, so readers must allow for missing values. Codes, flags and
 * both validity dates are all kept as raw text, exactly as supplied.
 */
namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 纳税人实征认定信息查询查询响应
    /// </summary>
    public class EntityNSRSZRDXX
    {
        /// <summary>
        /// 征收项目名称
        /// </summary>
        private string _zsxmmc;
        public string zsxmmc
        {
            get { return _zsxmmc; }
            set { _zsxmmc = value; }
        }

        /// <summary>
        /// 纳税期限名称
        /// </summary>
        private string _nsqxmc;
        public string nsqxmc
        {
            get { return _nsqxmc; }
            set { _nsqxmc = value; }
        }

        /// <summary>
        /// 征收品目名称
        /// </summary>
        private string _zspmmc;
        public string zspmmc
        {
            get { return _zspmmc; }
            set { _zspmmc = value; }
        }

        /// <summary>
        /// 预算科目名称
        /// </summary>
        private string _yskmmc;
        public string yskmmc
        {
            get { return _yskmmc; }
            set { _yskmmc = value; }
        }

        /// <summary>
        /// 征收等露方式名称
        /// </summary>
        private string _zsdlfsmc;
        public string zsdlfsmc
        {
            get { return _zsdlfsmc; }
            set { _zsdlfsmc = value; }
        }

        /// <summary>
        /// 是否已改征收品目标志
        /// </summary>
        private string _sfygzzspmbz;
        public string sfygzzspmbz
        {
            get { return _sfygzzspmbz; }
            set { _sfygzzspmbz = value; }
        }

        /// <summary>
        /// 是否2016改征备案标志
        /// </summary>
        private string _sf2016ygzbz;
        public string sf2016ygzbz
        {
            get { return _sf2016ygzbz; }
            set { _sf2016ygzbz = value; }
        }

        /// <summary>
        /// 认定有效起期
        /// </summary>
        private string _rdyxqq;
        /// <summary>
        /// The start and end dates are independent strings: nothing parses them or checks that the
        /// start precedes the end, so any comparison must parse both first.
        /// </summary>
        public string rdyxqq
        {
            get { return _rdyxqq; }
            set { _rdyxqq = value; }
        }

        /// <summary>
        /// 认定有效止期
        /// </summary>
        private string _rdyxqz;
        public string rdyxqz
        {
            get { return _rdyxqz; }
            set { _rdyxqz = value; }
        }

        /// <summary>
        /// 有效标志
        /// </summary>
        private string _yxbz;
        /// <summary>
        /// Like the other flags here this is text, not a bool, so callers compare it against
        /// whatever literal values the source uses; no default is applied.
        /// </summary>
        public string yxbz
        {
            get { return _yxbz; }
            set { _yxbz = value; }
        }
    }
}
