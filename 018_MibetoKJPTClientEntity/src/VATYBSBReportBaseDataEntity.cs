/*
 * Defines the data carried for a VAT report. This is a flat class of string values with three
 * status-named strings, three nested objects and a list, plus those nested types and one further
 * string record. None of them inherit BaseEntity or raise change notices; they are plain get/set
 * containers. Amounts in the flat class are strings, while the two invoice summary types use int
 * and decimal, so moving values between them needs parsing.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Nearly every member is an auto-implemented property with no initializer, so each reads null
    /// until assigned.
    /// </summary>
    public class VATYBSBReportBaseDataEntity
    {
        public string jyzsqtfpysfwxse_3 { get; set; }
        /// <summary>
        /// returnCode, returnMessage and exception live in the same flat object as the report
        /// values. Nothing here links them, so any check on returnCode before reading values
        /// belongs to the caller.
        /// </summary>
        public string returnCode { get; set; }
        public string returnMessage { get; set; }
        public string exception { get; set; }
        /// <summary>
        /// Many names come in pairs that differ only in je and se before the same trailing suffix,
        /// such as jxje_3 with jxse_3. Nothing here links the two, so a new pair must use an
        /// identical suffix on both by hand.
        /// </summary>
        public string bdczlfwjxje_11 { get; set; }
        public string bdcxse { get; set; }
        public string bdczlfwjxse_11 { get; set; }
        /// <summary>
        /// Groups like this come as fs, je and se triples, all strings. The bqrzxfzzszyfp,
        /// hgjkzzszyjks, ncpsghxsfp, qcrzwdkzzszyfp, qmrzwdkzzszyfp and qqrzdkzzszyfp groups follow
        /// the same shape.
        /// </summary>
        public string bqrzdkzzszyfpfs { get; set; }
        public string bqrzdkzzszyfpje { get; set; }
        public string bqrzdkzzszyfpse { get; set; }
        public string bqrzxfzzszyfpfs { get; set; }
        public string bqrzxfzzszyfpje { get; set; }
        public string bqrzxfzzszyfpse { get; set; }
        public string dxfwjxje_11 { get; set; }
        public string dxfwjxje_3 { get; set; }
        public string dxfwjxse_11 { get; set; }
        public string dxfwjxse_3 { get; set; }
        public string hgjkzzszyjksfs { get; set; }
        public string hgjkzzszyjksje { get; set; }
        public string hgjkzzszyjksse { get; set; }
        public string jazsjxje1_5 { get; set; }
        public string jazsjxse1_5 { get; set; }
        public string jrbxfwjxje_3 { get; set; }
        public string jrbxfwjxje_6 { get; set; }
        public string jrbxfwjxse_3 { get; set; }
        public string jrbxfwjxse_6 { get; set; }
        /// <summary>
        /// The jxje and jxse runs each cover suffixes 3, 5, 6, 11, 13 and 17, with one member per
        /// suffix in each half. Adding a suffix to one half but not the other leaves that value
        /// with no counterpart.
        /// </summary>
        public string jxje_11 { get; set; }
        public string jxje_13 { get; set; }
        public string jxje_17 { get; set; }
        public string jxje_3 { get; set; }
        public string jxje_5 { get; set; }
        public string jxje_6 { get; set; }
        public string jxse_11 { get; set; }
        public string jxse_13 { get; set; }
        public string jxse_17 { get; set; }
        public string jxse_3 { get; set; }
        public string jxse_5 { get; set; }
        public string jxse_6 { get; set; }
        /// <summary>
        /// The jyzsqtfp and jyzszyfp values here use suffixes 4 and 6. jyzsqtfpysfwxse appears with
        /// 3 at the top of the class and with 5 further down, so related names are not kept in one
        /// block.
        /// </summary>
        public string jyzsqtfpse_4 { get; set; }
        public string jyzsqtfpse_6 { get; set; }
        public string jyzsqtfpxse_4 { get; set; }
        public string jyzsqtfpxse_6 { get; set; }
        public string jyzszyfpse_4 { get; set; }
        public string jyzszyfpse_6 { get; set; }
        public string jyzszyfpxse_4 { get; set; }
        public string jyzszyfpxse_6 { get; set; }
        public string jzazfwjxje_11 { get; set; }
        public string jzazfwjxje_3 { get; set; }
        public string jzazfwjxse_11 { get; set; }
        public string jzazfwjxse_3 { get; set; }
        public string jzjtasysljsyshwxse { get; set; }
        public string jzjtasysljsyslwxse { get; set; }
        public string jzjtfwbdchwxzcbqkcje { get; set; }
        public string jzjtfwbdchwxzcse { get; set; }
        public string jzjtfwbdchwxzcxse { get; set; }
        public string jzjthwlwse { get; set; }
        public string jzjthwlwxse { get; set; }
        public string jzjtjxse { get; set; }
        public string msqtfphwlwxse { get; set; }
        public string msqtfpysfwse { get; set; }
        public string ncpsghxsfpfs { get; set; }
        public string ncpsghxsfpje { get; set; }
        public string ncpsghxsfpse { get; set; }
        public string qcrzwdkzzszyfpfs { get; set; }
        public string qcrzwdkzzszyfpje { get; set; }
        public string qcrzwdkzzszyfpse { get; set; }
        public string qdwxzcjxje_3 { get; set; }
        public string qdwxzcjxje_6 { get; set; }
        public string qdwxzcjxse_3 { get; set; }
        public string qdwxzcjxse_6 { get; set; }
        public string qmrzwdkzzszyfpfs { get; set; }
        public string qmrzwdkzzszyfpje { get; set; }
        public string qmrzwdkzzszyfpse { get; set; }
        public string qqrzdkzzszyfpfs { get; set; }
        public string qqrzdkzzszyfpje { get; set; }
        public string qqrzdkzzszyfpse { get; set; }
        public string qzbdczlfwjxje_5 { get; set; }
        public string qzbdczlfwjxse_5 { get; set; }
        public string qzdxfwjxje_6 { get; set; }
        public string qzdxfwjxse_6 { get; set; }
        public string qzhwjgxlxplwjxje_3 { get; set; }
        public string qzhwjgxlxplwjxse_3 { get; set; }
        public string qzysfwjxje_11 { get; set; }
        public string qzysfwjxse_11 { get; set; }
        public string qzyxdczljxje_17 { get; set; }
        public string qzyxdczljxje_3 { get; set; }
        public string qzyxdczljxse_17 { get; set; }
        public string qzyxdczljxse_3 { get; set; }
        public string shfwjxje_3 { get; set; }
        public string shfwjxje_6 { get; set; }
        public string shfwjxse_3 { get; set; }
        public string shfwjxse_6 { get; set; }
        public string srtdsyqjxje_11 { get; set; }
        public string srtdsyqjxse_11 { get; set; }
        /// <summary>
        /// The ybjs names split by qtfp versus zyfp, then by hwlw or ysfw, each with se and xse
        /// forms over suffixes 3, 5, 11 and 17. The shorter ybjsqtfp and ybjszyfp forms use 6 and
        /// 13 instead.
        /// </summary>
        public string ybjsqtfphwlwse_11 { get; set; }
        public string ybjsqtfphwlwse_17 { get; set; }
        public string ybjsqtfphwlwse_3 { get; set; }
        public string ybjsqtfphwlwse_5 { get; set; }
        public string ybjsqtfphwlwxse_11 { get; set; }
        public string ybjsqtfphwlwxse_17 { get; set; }
        public string ybjsqtfphwlwxse_3 { get; set; }
        public string ybjsqtfphwlwxse_5 { get; set; }
        public string ybjsqtfpse_6 { get; set; }
        public string ybjsqtfpwse_13 { get; set; }
        public string ybjsqtfpxse_13 { get; set; }
        public string ybjsqtfpxse_6 { get; set; }
        public string ybjsqtfpysfwse_11 { get; set; }
        public string ybjsqtfpysfwse_17 { get; set; }
        public string ybjsqtfpysfwse_3 { get; set; }
        public string ybjsqtfpysfwse_5 { get; set; }
        public string ybjsqtfpysfwxse_11 { get; set; }
        public string ybjsqtfpysfwxse_17 { get; set; }
        public string ybjsqtfpysfwxse_3 { get; set; }
        public string ybjsqtfpysfwxse_5 { get; set; }
        public string ybjszyfphwlwse_11 { get; set; }
        public string ybjszyfphwlwse_17 { get; set; }
        public string ybjszyfphwlwse_3 { get; set; }
        public string ybjszyfphwlwse_5 { get; set; }
        public string ybjszyfphwlwxse_11 { get; set; }
        public string ybjszyfphwlwxse_17 { get; set; }
        public string ybjszyfphwlwxse_3 { get; set; }
        public string ybjszyfphwlwxse_5 { get; set; }
        public string ybjszyfpse_13 { get; set; }
        public string ybjszyfpse_6 { get; set; }
        public string ybjszyfpxse_13 { get; set; }
        public string ybjszyfpxse_6 { get; set; }
        public string ybjszyfpysfwse_11 { get; set; }
        public string ybjszyfpysfwse_17 { get; set; }
        public string ybjszyfpysfwse_3 { get; set; }
        public string ybjszyfpysfwse_5 { get; set; }
        public string ybjszyfpysfwxse_11 { get; set; }
        public string ybjszyfpysfwxse_17 { get; set; }
        public string ybjszyfpysfwxse_3 { get; set; }
        public string ybjszyfpysfwxse_5 { get; set; }
        public string jyzsqtfpysfwxse_5 { get; set; }
        /// <summary>
        /// ybxmasysljsyshwxse and its neighbours have no bys or bnlj suffix. They are distinct from
        /// the suffixed forms further down, and setting one does not fill the others.
        /// </summary>
        public string ybxmasysljsyshwxse { get; set; }
        public string ybxmasysljsyslwxse { get; set; }
        public string ybxmjxse { get; set; }
        public string ysfwjxje_3 { get; set; }
        public string ysfwjxse_3 { get; set; }
        /// <summary>
        /// nsrxx, jxfpHz and xxfpHz start null because these auto-properties have no initializer.
        /// Code that reads their members must assign them or check for null first.
        /// </summary>
        public TaxpayerInfo nsrxx { get; set; }
        public InputInvoiceSummary jxfpHz { get; set; }
        public OutputInvoiceSummary xxfpHz { get; set; }
        /// <summary>
        /// The list starts null rather than empty, so a new list must be assigned before the first
        /// detail is added. Each element holds only strings.
        /// </summary>
        public System.Collections.Generic.List<GeneralDeductionDetailEntity> YBJCYGZMXS { get; set; }

        /// <summary>
        /// From here on, each base name appears four times: with a ybxm or jzjt prefix and a bys or
        /// bnlj suffix. For example, ybxmjxsebys, ybxmjxsebnlj, jzjtjxsebys and jzjtjxsebnlj form
        /// one such group. A new base name needs all four to keep that pattern.
        /// </summary>
        public string ybxmasysljsyshwxsebys { get; set; }

        public string ybxmasysljsyshwxsebnlj { get; set; }

        public string jzjtasysljsyshwxsebys { get; set; }

        public string jzjtasysljsyshwxsebnlj { get; set; }

        public string ybxmasysljsyslwxsebys { get; set; }

        public string ybxmasysljsyslwxsebnlj { get; set; }

        public string jzjtasysljsyslwxsebys { get; set; }

        public string jzjtasysljsyslwxsebnlj { get; set; }

        public string ybxmasysljsnsjctzxsebys { get; set; }

        public string ybxmasysljsnsjctzxsebnlj { get; set; }

        public string jzjtasysljsnsjctzxsebys { get; set; }

        public string jzjtasysljsnsjctzxsebnlj { get; set; }

        public string ybxmajybfjsjsnsjctzdxsensjctzxsebys { get; set; }

        public string ybxmajybfjsjsnsjctzdxsensjctzxsebnlj { get; set; }

        public string jzjtajybfjsjsnsjctzdxsensjctzxsebys { get; set; }

        public string jzjtajybfjsjsnsjctzdxsensjctzxsebnlj { get; set; }

        public string ybxmmshwxsebys { get; set; }

        public string ybxmmshwxsebnlj { get; set; }

        public string jzjtmshwxsebys { get; set; }

        public string jzjtmshwxsebnlj { get; set; }

        public string ybxmmslwxsebys { get; set; }

        public string ybxmmslwxsebnlj { get; set; }

        public string jzjtmslwxsebys { get; set; }

        public string jzjtmslwxsebnlj { get; set; }

        public string ybxmjxsebys { get; set; }

        public string ybxmjxsebnlj { get; set; }

        public string jzjtjxsebys { get; set; }

        public string jzjtjxsebnlj { get; set; }

        public string ybxmsqldsebys { get; set; }

        public string ybxmsqldsebnlj { get; set; }

        public string jzjtsqldsebys { get; set; }

        public string jzjtsqldsebnlj { get; set; }

        /// <summary>
        /// jxsezc is a different base name from jxse above, so ybxmjxsezcbys and ybxmjxsebys are
        /// unrelated properties despite the shared start.
        /// </summary>
        public string ybxmjxsezcbys { get; set; }

        public string ybxmjxsezcbnlj { get; set; }

        public string jzjtjxsezcbys { get; set; }

        public string jzjtjxsezcbnlj { get; set; }

        public string ybxmmdtytsebys { get; set; }

        public string ybxmmdtytsebnlj { get; set; }

        public string jzjtmdtytsebys { get; set; }

        public string jzjtmdtytsebnlj { get; set; }

        public string ybxmasysljsdnsjcybsebys { get; set; }

        public string ybxmasysljsdnsjcybsebnlj { get; set; }

        public string jzjtasysljsdnsjcybsebys { get; set; }

        public string jzjtasysljsdnsjcybsebnlj { get; set; }

        public string ybxmqmldsebys { get; set; }

        public string ybxmqmldsebnlj { get; set; }

        public string jzjtqmldsebys { get; set; }

        public string jzjtqmldsebnlj { get; set; }

        public string ybxmajyjsbfjsdnsjcybjnsebys { get; set; }

        public string ybxmajyjsbfjsdnsjcybjnsebnlj { get; set; }

        public string jzjtajyjsbfjsdnsjcybjnsebys { get; set; }

        public string jzjtajyjsbfjsdnsjcybjnsebnlj { get; set; }

        public string ybxmfcyjsebys { get; set; }

        public string ybxmfcyjsebnlj { get; set; }

        public string jzjtfcyjsebys { get; set; }

        public string jzjtfcyjsebnlj { get; set; }

        public string ybxmbqjnsqynsebys { get; set; }

        public string ybxmbqjnsqynsebnlj { get; set; }

        public string jzjtbqjnsqynsebys { get; set; }

        public string jzjtbqjnsqynsebnlj { get; set; }

        public string ybxmbqjnqjsebys { get; set; }

        public string ybxmbqjnqjsebnlj { get; set; }

        public string jzjtbqjnqjsebys { get; set; }

        public string jzjtbqjnqjsebnlj { get; set; }

        public string ybxmsjtsebys { get; set; }

        public string ybxmsjtsebnlj { get; set; }

        public string jzjtsjtsebys { get; set; }

        public string jzjtsjtsebnlj { get; set; }

        public string ybxmbqrkcbsebys { get; set; }

        public string ybxmbqrkcbsebnlj { get; set; }

        public string jzjtbqrkcbsebys { get; set; }

        public string jzjtbqrkcbsebnlj { get; set; }

        /// <summary>
        /// No member is initialized here, so every property of a new instance is null.
        /// </summary>
        public VATYBSBReportBaseDataEntity()
        {
        }
    }

    /// <summary>
    /// Each property here has a backing field with an initializer, so unlike the report class, a
    /// new instance never returns null from a getter until null is assigned.
    /// </summary>
    public class TaxpayerInfo
    {
        /// <summary>
        /// zczb starts as the text "0" while the other fields start as empty strings, so an unset
        /// instance reports "0" for this value and "" for the rest.
        /// </summary>
        private string _zczb = "0";
        public string zczb
        {
            // Setters store the value with no check. Assigning null or blank text is kept as given
            // and replaces the default.
            set { _zczb = value; }
            get
            {
                return _zczb;
            }
        }

        private string _cyrs = "";
        /// <summary>
        /// 从业人数
        /// </summary>
        public string cyrs
        {
            get
            {
                return _cyrs;
            }
            set
            {
                _cyrs = value;
            }
        }
        private string _scjydz = "";

        /// <summary>
        /// 生产经营地址
        /// </summary>
        public string scjydz
        {
            get
            {
                return _scjydz;
            }
            set
            {
                _scjydz = value;
            }
        }

        /// <summary>
        /// sfygzybqy, sfjzjt and sfyjs are plain text like the rest, so no fixed set of values is
        /// enforced on them.
        /// </summary>
        private string _sfygzybqy = "";

        public string sfygzybqy
        {
            get
            {
                return _sfygzybqy;
            }
            set
            {
                _sfygzybqy = value;
            }
        }

        private string _sfjzjt = "";

        public string sfjzjt
        {
            get
            {
                return _sfjzjt;
            }
            set
            {
                _sfjzjt = value;
            }
        }

        private string _sfyjs = "";

        public string sfyjs
        {
            get
            {
                return _sfyjs;
            }
            set
            {
                _sfyjs = value;
            }
        }

    }

    /// <summary>
    /// Counts are int and amounts are decimal, all defaulting to 0, so an unset summary reads as
    /// zeros rather than null.
    /// </summary>
    public class InputInvoiceSummary
    {
        public int fpzfs { get; set; }

        public decimal fpzje { get; set; }

        public decimal fpzse { get; set; }

        /// <summary>
        /// The members fall into fpz, wgjfp and ygjfp groups, each with fs, je and se, while fpfs
        /// stands outside them. fpfs is the only fs-named member typed decimal rather than int.
        /// </summary>
        public int wgjfpfs { get; set; }

        public decimal wgjfpje { get; set; }

        public decimal wgjfpse { get; set; }

        public int ygjfpfs { get; set; }

        public decimal ygjfpje { get; set; }

        public decimal ygjfpse { get; set; }

        public decimal fpfs { get; set; }
    }

    /// <summary>
    /// Has the same members and types as InputInvoiceSummary, but the two are separate classes with
    /// no shared base. A value of one cannot be passed where the other is expected, so copying
    /// between them goes member by member.
    /// </summary>
    public class OutputInvoiceSummary
    {
        /// <summary>
        /// 发票总份数
        /// </summary>
        public int fpzfs { get; set; }

        /// <summary>
        /// 发票总金额
        /// </summary>
        public decimal fpzje { get; set; }

        /// <summary>
        /// 发票总税额
        /// </summary>
        public decimal fpzse { get; set; }

        public int wgjfpfs { get; set; }

        public decimal wgjfpje { get; set; }

        public decimal wgjfpse { get; set; }

        public int ygjfpfs { get; set; }

        public decimal ygjfpje { get; set; }

        public decimal ygjfpse { get; set; }

        public decimal fpfs { get; set; }
    }

    /// <summary>
    /// Holds one element of the report's YBJCYGZMXS list. All five members are strings that start
    /// null.
    /// </summary>
    public class GeneralDeductionDetailEntity
    {
        public string yysqmye { get; set; }
        /// <summary>
        /// 不含税销售额
        /// </summary>
        public string bhsxse { get; set; }
        /// <summary>
        /// 增值税率
        /// </summary>
        public string zzssl { get; set; }
        /// <summary>
        /// yyssl and zzssl are both text, so any comparison or calculation between them needs
        /// parsing first.
        /// </summary>
        public string yyssl { get; set; }
        public string ysxmdm { get; set; }
    }

    /// <summary>
    /// Every member is a string auto-property with no initializer. Codes, quantities and dates all
    /// start null and take whatever text is assigned, with no format check.
    /// </summary>
    public class AgriculturalDeductionEntity
    {
        /// <summary>
        /// yysqmye also appears on GeneralDeductionDetailEntity; the two are separate properties on
        /// unrelated classes.
        /// </summary>
        public string yysqmye { get; set; }
        public string kcbzhduuid { get; set; }
        /// <summary>
        /// 流程实例ID
        /// </summary>
        public string lcslid { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh { get; set; }
        public string hdqxq { get; set; }

        public string hdqxz { get; set; }
        /// <summary>
        /// 农产品名称
        /// </summary>
        public string cpmc1 { get; set; }

        /// <summary>
        /// Members ending in Dm, such as cplxDm, hold text as given; no lookup or check against any
        /// list is made here.
        /// </summary>
        public string cplxDm { get; set; }
        /// <summary>
        /// 产品用途
        /// </summary>
        public string gjncpytDm { get; set; }
        /// <summary>
        /// 核定方法
        /// </summary>
        public string hdff_dm{ get; set; }
        /// <summary>
        /// Members such as ncpdhsl, snsccb and ccphyl are strings, so any arithmetic on them needs
        /// parsing first, and blank or null text must be handled there.
        /// </summary>
        public string ncpdhsl { get; set; }
        public string sntrscdncpwgje { get; set; }
        public string snsccb { get; set; }
        public string ccphyl { get; set; }
        public string czncpdhsl { get; set; }
        public string czncphyl { get; set; }
        /// <summary>
        /// 申请人名称
        /// </summary>
        public string sqr { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public string sqrq { get; set; }
        /// <summary>
        /// 法定代表人名称
        /// </summary>
        public string fddbr { get; set; }
        /// <summary>
        /// 核定人
        /// </summary>
        public string hdrDm { get; set; }
        /// <summary>
        /// 核定单位
        /// </summary>
        public string hdswjgDm { get; set; }
        /// <summary>
        /// 核定日期
        /// </summary>
        public string hdrq { get; set; }
        /// <summary>
        /// 作废标志
        /// </summary>
        public string zfbz1 { get; set; }
        /// <summary>
        /// 作废人
        /// </summary>
        public string zfrDm { get; set; }
        /// <summary>
        /// 作废日期
        /// </summary>
        public string zfrq1 { get; set; }
        /// <summary>
        /// 录入人
        /// </summary>
        public string lrrDm { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public string lrrq { get; set; }
        /// <summary>
        /// 最后修改人
        /// </summary>
        public string xgrDm { get; set; }

        public string xgrq { get; set; }
        public string sjgsdq { get; set; }
        /// <summary>
        /// ncphyl and czncphyl are separate members, so setting one leaves the other untouched.
        /// </summary>
        public string ncphyl { get; set; }
        /// <summary>
        /// 当年抵扣的增值税进项税额
        /// </summary>
        public string dnydkzzsjxse { get; set; }
        public string hyncpmc { get; set; }
    }
}
