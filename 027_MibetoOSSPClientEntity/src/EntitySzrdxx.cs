/*
 * Holds a record of 26 string values as a plain data carrier. Each public property reads and
 * writes only its own private field, with no validation, conversion or cross-field logic. Codes
 * and their names sit in separate fields, and rates and dates are held as text, so any parsing,
 * range check or lookup happens in the code that fills or reads an instance. The class declares no
 * constructor, so the compiler supplies a public parameterless one, and every field stays null
 * until it is set.
 */
namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 税种认定信息实体
    /// </summary>
    public class EntitySzrdxx
    {
        /// <summary>
        /// Each *_dm field has a sibling field ending in mc, and the two are set independently.
        /// Writing a code never refreshes its name, so a record can hold a code with a stale or
        /// null name.
        /// </summary>
        private string _zsxm_dm;
        private string _zsxmmc;
        private string _zspm_dm;
        private string _zspmmc;
        /// <summary>
        /// _rdyxqq and _rdyxqz are plain strings, so nothing ensures that one comes before the
        /// other. Comparing them as strings goes character by character: "2" sorts after "10"
        /// unless every value has the same width.
        /// </summary>
        private string _rdyxqq;
        private string _rdyxqz;
        private string _hy_dm;
        private string _hymc;
        private string _nsqx_dm;
        private string _nsqxmc;
        private string _sbqx_dm;
        private string _sbqxmc;
        /// <summary>
        /// _slhdwse, like _zsl below, is stored as text rather than as a number type. Any
        /// arithmetic on it needs the caller to parse it first, and nothing here rejects a
        /// non-numeric, empty or null value.
        /// </summary>
        private string _slhdwse;
        private string _yskm_dm;
        private string _yskmmc;
        private string _skgk_dm;
        private string _skgkmc;
        private string _zsdlfs_dm;
        private string _zsdlfsmc;
        private string _zsl;
        /// <summary>
        /// _sfygzzspmbz, _sf2016ygzbz and _yxbz are strings, not bool, so the class accepts any
        /// text for them. Null and empty stay distinct states that callers must tell apart
        /// themselves.
        /// </summary>
        private string _sfygzzspmbz;
        private string _sf2016ygzbz;
        /// <summary>
        /// _lrrq and _xgrq are independent strings. Setting other properties never updates either
        /// of them, so whatever fills the record must maintain them.
        /// </summary>
        private string _lrrq;
        private string _xgrq;
        private string _yxbz;
        /// <summary>
        /// _ygzzspm is a separate field from _sfygzzspmbz, and neither is derived from the other,
        /// so the two can disagree.
        /// </summary>
        private string _ygzzspm;

        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string zsxm_dm
        {
            // Like every getter in the class, this returns the stored reference as is, so a
            // property that was never set yields null, not an empty string.
            get { return _zsxm_dm; }
            // Like every setter here, this stores any value, null and empty included, without
            // trimming or checking length.
            set { _zsxm_dm = value; }
        }

        /// <summary>
        /// 征收项目名称
        /// </summary>
        public string zsxmmc
        {
            get { return _zsxmmc; }
            set { _zsxmmc = value; }
        }

        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string zspm_dm
        {
            get { return _zspm_dm; }
            set { _zspm_dm = value; }
        }

        /// <summary>
        /// 征收品目名称
        /// </summary>
        public string zspmmc
        {
            get { return _zspmmc; }
            set { _zspmmc = value; }
        }

        /// <summary>
        /// 认定有效期起
        /// </summary>
        public string rdyxqq
        {
            get { return _rdyxqq; }
            set { _rdyxqq = value; }
        }

        /// <summary>
        /// 认定有效期止
        /// </summary>
        public string rdyxqz
        {
            get { return _rdyxqz; }
            set { _rdyxqz = value; }
        }

        /// <summary>
        /// 行业代码
        /// </summary>
        public string hy_dm
        {
            get { return _hy_dm; }
            set { _hy_dm = value; }
        }

        /// <summary>
        /// 行业名称
        /// </summary>
        public string hymc
        {
            get { return _hymc; }
            set { _hymc = value; }
        }

        /// <summary>
        /// 纳税期限代码
        /// </summary>
        public string nsqx_dm
        {
            get { return _nsqx_dm; }
            set { _nsqx_dm = value; }
        }

        /// <summary>
        /// 纳税期限名称
        /// </summary>
        public string nsqxmc
        {
            get { return _nsqxmc; }
            set { _nsqxmc = value; }
        }

        /// <summary>
        /// 申报期限代码
        /// </summary>
        public string sbqx_dm
        {
            get { return _sbqx_dm; }
            set { _sbqx_dm = value; }
        }

        /// <summary>
        /// 申报期限名称
        /// </summary>
        public string sbqxmc
        {
            get { return _sbqxmc; }
            set { _sbqxmc = value; }
        }

        /// <summary>
        /// 税率
        /// </summary>
        public string slhdwse
        {
            get { return _slhdwse; }
            set { _slhdwse = value; }
        }

        /// <summary>
        /// 预算科目代码
        /// </summary>
        public string yskm_dm
        {
            get { return _yskm_dm; }
            set { _yskm_dm = value; }
        }

        /// <summary>
        /// 预算科目名称
        /// </summary>
        public string yskmmc
        {
            get { return _yskmmc; }
            set { _yskmmc = value; }
        }

        /// <summary>
        /// 收款国库代码
        /// </summary>
        public string skgk_dm
        {
            get { return _skgk_dm; }
            set { _skgk_dm = value; }
        }

        /// <summary>
        /// 收款国库名称
        /// </summary>
        public string skgkmc
        {
            get { return _skgkmc; }
            set { _skgkmc = value; }
        }

        /// <summary>
        /// 征收代理方式代码
        /// </summary>
        public string zsdlfs_dm
        {
            get { return _zsdlfs_dm; }
            set { _zsdlfs_dm = value; }
        }

        /// <summary>
        /// 征收代理方式名称
        /// </summary>
        public string zsdlfsmc
        {
            get { return _zsdlfsmc; }
            set { _zsdlfsmc = value; }
        }

        /// <summary>
        /// 征收率
        /// </summary>
        public string zsl
        {
            get { return _zsl; }
            set { _zsl = value; }
        }

        /// <summary>
        /// 是否营改增征收品目标志
        /// </summary>
        public string sfygzzspmbz
        {
            get { return _sfygzzspmbz; }
            set { _sfygzzspmbz = value; }
        }

        /// <summary>
        /// 是否2016营改增标志
        /// </summary>
        public string sf2016ygzbz
        {
            get { return _sf2016ygzbz; }
            set { _sf2016ygzbz = value; }
        }

        /// <summary>
        /// 录入日期
        /// </summary>
        public string lrrq
        {
            get { return _lrrq; }
            set { _lrrq = value; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public string xgrq
        {
            get { return _xgrq; }
            set { _xgrq = value; }
        }

        /// <summary>
        /// 有效标志
        /// </summary>
        public string yxbz
        {
            get { return _yxbz; }
            set { _yxbz = value; }
        }

        /// <summary>
        /// 营改增征收品目
        /// </summary>
        public string ygzzspm
        {
            get { return _ygzzspm; }
            set { _ygzzspm = value; }
        }
    }
}
