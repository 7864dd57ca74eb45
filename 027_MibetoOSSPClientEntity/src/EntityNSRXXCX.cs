/*
 * Carries a query result as a status pair plus an array of detail records. The outer type holds a
 * code string, a message string and an array of nsrList, and each nsrList holds one record as a
 * set of string properties. Every property is a plain getter and setter over a private field with
 * no checks, so nothing is validated, converted or defaulted on the way in or out. Nothing ties
 * the three outer fields together: data can be null or empty whatever code holds, so readers
 * should check it before indexing.
 */
namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 纳税人信息查询响应
    /// </summary>
    public class EntityNSRXXCX
    {
        /// <summary>
        /// Status code kept as text; the class gives it no meaning and does not check it against
        /// data.
        /// </summary>
        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Message text that goes with code; null until assigned, with no length or content rule.
        /// </summary>
        private string _mesg;
        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }

        /// <summary>
        /// The array is stored by reference: the setter keeps the caller's array and the getter
        /// hands back that same instance, so changing an element through either side changes it for
        /// both, and a null or zero-length array is accepted as is.
        /// </summary>
        private nsrList[] _data;
        public nsrList[] data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    /// <summary>
    /// One detail record of 41 string properties; none are required, so any of them may be null,
    /// and none depend on one another or are checked against the others when set.
    /// </summary>
    public class nsrList
    {
        /// <summary>
        /// 登记日期
        /// </summary>
        private string _djrq;
        /// <summary>
        /// The date is an unparsed string, so its format is whatever was assigned, and sorting or
        /// comparing it as text only works if every value shares one layout.
        /// </summary>
        public string djrq
        {
            get { return _djrq; }
            set { _djrq = value; }
        }
        /// <summary>
        /// 空制状态登记类型代码
        /// </summary>
        private string _kzztdjlx_dm;
        public string kzztdjlx_dm
        {
            get { return _kzztdjlx_dm; }
            set { _kzztdjlx_dm = value; }
        }

        /// <summary>
        /// 纳税人状态名称
        /// </summary>
        private string _nsrztmc;
        /// <summary>
        /// Code and name pairs such as nsrzt_dm and nsrztmc are stored separately; nothing keeps a
        /// code and its matching name in step, so one can change without the other.
        /// </summary>
        public string nsrztmc
        {
            get { return _nsrztmc; }
            set { _nsrztmc = value; }
        }

        /// <summary>
        /// 财务负责人所证件类型名称
        /// </summary>
        private string _cwfzrsfzjlxmc;
        public string cwfzrsfzjlxmc
        {
            get { return _cwfzrsfzjlxmc; }
            set { _cwfzrsfzjlxmc = value; }
        }

        /// <summary>
        /// 财务负责人姓名
        /// </summary>
        private string _cwfzrxm;
        public string cwfzrxm
        {
            get { return _cwfzrxm; }
            set { _cwfzrxm = value; }
        }

        /// <summary>
        /// 办税人姓名
        /// </summary>
        private string _bsrxm;
        public string bsrxm
        {
            get { return _bsrxm; }
            set { _bsrxm = value; }
        }

        /// <summary>
        /// 登记序号
        /// </summary>
        private string _djxh;
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros and long digit runs survive
        /// without overflow; compare it as text.
        /// </summary>
        public string djxh
        {
            get { return _djxh; }
            set { _djxh = value; }
        }

        /// <summary>
        /// 税务代录人名称
        /// </summary>
        private string _swdlrmc;
        public string swdlrmc
        {
            get { return _swdlrmc; }
            set { _swdlrmc = value; }
        }

        /// <summary>
        /// 登记注册类型代码
        /// </summary>
        private string _djzclx_dm;
        public string djzclx_dm
        {
            get { return _djzclx_dm; }
            set { _djzclx_dm = value; }
        }

        /// <summary>
        /// 生产经营地邮政编码
        /// </summary>
        private string _scjydyzbm;
        public string scjydyzbm
        {
            get { return _scjydyzbm; }
            set { _scjydyzbm = value; }
        }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        private string _nsrmc;
        public string nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }

        /// <summary>
        /// 街道乡镇代码
        /// </summary>
        private string _jdxz_dm;
        public string jdxz_dm
        {
            get { return _jdxz_dm; }
            set { _jdxz_dm = value; }
        }

        /// <summary>
        /// 财务负责人所证件种类代码
        /// </summary>
        private string _cwfzrsfzjzl_dm;
        public string cwfzrsfzjzl_dm
        {
            get { return _cwfzrsfzjzl_dm; }
            set { _cwfzrsfzjzl_dm = value; }
        }

        /// <summary>
        /// 财务负责人所证件号码
        /// </summary>
        private string _cwfzrsfzjhm;
        /// <summary>
        /// Document numbers and phone numbers are held as raw strings, which keeps leading zeros
        /// and any non-digit characters exactly as given.
        /// </summary>
        public string cwfzrsfzjhm
        {
            get { return _cwfzrsfzjhm; }
            set { _cwfzrsfzjhm = value; }
        }

        /// <summary>
        /// 新改名纳税人标志
        /// </summary>
        private string _xgmnsrbz;
        /// <summary>
        /// Flag held as text rather than bool; the class maps no values, so callers must compare
        /// against the literals the data actually uses.
        /// </summary>
        public string xgmnsrbz
        {
            get { return _xgmnsrbz; }
            set { _xgmnsrbz = value; }
        }

        /// <summary>
        /// 管辖税务机关代码
        /// </summary>
        private string _zgswj_dm;
        /// <summary>
        /// zgswj_dm and zgswskfj_dm are separate codes with no check that one matches or belongs to
        /// the other.
        /// </summary>
        public string zgswj_dm
        {
            get { return _zgswj_dm; }
            set { _zgswj_dm = value; }
        }

        /// <summary>
        /// 增值税企业类型代码
        /// </summary>
        private string _zzsqylx_dm;
        public string zzsqylx_dm
        {
            get { return _zzsqylx_dm; }
            set { _zzsqylx_dm = value; }
        }

        /// <summary>
        /// 注册资本
        /// </summary>
        private string _zczb;
        /// <summary>
        /// Amount held as a string, so no rounding or culture-specific decimal parsing happens
        /// here; any arithmetic needs an explicit parse that may fail on empty or malformed text.
        /// </summary>
        public string zczb
        {
            get { return _zczb; }
            set { _zczb = value; }
        }

        /// <summary>
        /// 法定代表人固定电话
        /// </summary>
        private string _fddbrgddh;
        public string fddbrgddh
        {
            get { return _fddbrgddh; }
            set { _fddbrgddh = value; }
        }

        /// <summary>
        /// 主管税务机关分局代码
        /// </summary>
        private string _zgswskfj_dm;
        public string zgswskfj_dm
        {
            get { return _zgswskfj_dm; }
            set { _zgswskfj_dm = value; }
        }

        /// <summary>
        /// 办税人证件类型代码
        /// </summary>
        private string _bsrsfzjzl_dm;
        public string bsrsfzjzl_dm
        {
            get { return _bsrsfzjzl_dm; }
            set { _bsrsfzjzl_dm = value; }
        }

        /// <summary>
        /// 税务代录人纳税人识别号
        /// </summary>
        private string _swdlrnsrsbh;
        /// <summary>
        /// This identifier is text like djxh, so format and length are not enforced, and an empty
        /// string is stored as readily as null.
        /// </summary>
        public string swdlrnsrsbh
        {
            get { return _swdlrnsrsbh; }
            set { _swdlrnsrsbh = value; }
        }

        /// <summary>
        /// 财务负责人移动电话
        /// </summary>
        private string _cwfzryddh;
        public string cwfzryddh
        {
            get { return _cwfzryddh; }
            set { _cwfzryddh = value; }
        }

        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        private string _fddbrxm;
        public string fddbrxm
        {
            get { return _fddbrxm; }
            set { _fddbrxm = value; }
        }

        /// <summary>
        /// 法定代表人所证件号码
        /// </summary>
        private string _fddbrsfzjhm;
        public string fddbrsfzjhm
        {
            get { return _fddbrsfzjhm; }
            set { _fddbrsfzjhm = value; }
        }

        /// <summary>
        /// 法定代表人证件名称
        /// </summary>
        private string _fddbrsfzjlxmc;
        public string fddbrsfzjlxmc
        {
            get { return _fddbrsfzjlxmc; }
            set { _fddbrsfzjlxmc = value; }
        }

        /// <summary>
        /// 生产经营地
        /// </summary>
        private string _scjydz;
        public string scjydz
        {
            get { return _scjydz; }
            set { _scjydz = value; }
        }

        /// <summary>
        /// 办税人移动电话
        /// </summary>
        private string _bsryddh;
        public string bsryddh
        {
            get { return _bsryddh; }
            set { _bsryddh = value; }
        }

        /// <summary>
        /// 行业代码
        /// </summary>
        private string _hy_dm;
        public string hy_dm
        {
            get { return _hy_dm; }
            set { _hy_dm = value; }
        }

        /// <summary>
        /// 办税人证件号码
        /// </summary>
        private string _bsrsfzjhm;
        public string bsrsfzjhm
        {
            get { return _bsrsfzjhm; }
            set { _bsrsfzjhm = value; }
        }

        /// <summary>
        /// 税务代录人联系电话
        /// </summary>
        private string _swdlrlxdh;
        public string swdlrlxdh
        {
            get { return _swdlrlxdh; }
            set { _swdlrlxdh = value; }
        }

        /// <summary>
        /// 法定代表人移动电话
        /// </summary>
        private string _fddbryddh;
        public string fddbryddh
        {
            get { return _fddbryddh; }
            set { _fddbryddh = value; }
        }

        /// <summary>
        /// 注册地址
        /// </summary>
        private string _zcdz;
        public string zcdz
        {
            get { return _zcdz; }
            set { _zcdz = value; }
        }

        /// <summary>
        /// 	经营范围
        /// </summary>
        private string _jyfw;
        /// <summary>
        /// Free text of any length; the setter imposes no size limit.
        /// </summary>
        public string jyfw
        {
            get { return _jyfw; }
            set { _jyfw = value; }
        }

        /// <summary>
        /// 纳税人状态代码
        /// </summary>
        private string _nsrzt_dm;
        public string nsrzt_dm
        {
            get { return _nsrzt_dm; }
            set { _nsrzt_dm = value; }
        }

        /// <summary>
        /// 行政区划代码
        /// </summary>
        private string _xzqhdm;
        public string xzqhdm
        {
            get { return _xzqhdm; }
            set { _xzqhdm = value; }
        }

        /// <summary>
        /// 一般纳税人标志
        /// </summary>
        private string _ybnsrbz;
        /// <summary>
        /// Same text-flag rule as xgmnsrbz; it is independent of that flag, and nothing stops both
        /// being set in any combination.
        /// </summary>
        public string ybnsrbz
        {
            get { return _ybnsrbz; }
            set { _ybnsrbz = value; }
        }

        /// <summary>
        /// 法定代表人证件类型代码
        /// </summary>
        private string _fddbrsfzjlx_dm;
        public string fddbrsfzjlx_dm
        {
            get { return _fddbrsfzjlx_dm; }
            set { _fddbrsfzjlx_dm = value; }
        }

        /// <summary>
        /// 办税人证件名称
        /// </summary>
        private string _bsrsfzjlxmc;
        public string bsrsfzjlxmc
        {
            get { return _bsrsfzjlxmc; }
            set { _bsrsfzjlxmc = value; }
        }

        /// <summary>
        /// 办税人固定电话
        /// </summary>
        private string _bsrgddh;
        public string bsrgddh
        {
            get { return _bsrgddh; }
            set { _bsrgddh = value; }
        }

        /// <summary>
        /// 财务负责人固定电话
        /// </summary>
        private string _cwfzrgddh;
        /// <summary>
        /// The several fixed and mobile phone properties are separate with no shared format rule,
        /// so any of them can be null while the others are set.
        /// </summary>
        public string cwfzrgddh
        {
            get { return _cwfzrgddh; }
            set { _cwfzrgddh = value; }
        }
	}
}
