/*
 * Holds one header record on a BaseEntity subclass. Every property except the nullable CZWDXH is a
 * string, including IsPrepared and IsResidentTaxCountryDeclared, and with no constructor all of
 * them start out null. Each setter writes its backing field and only then calls
 * RaisePropertyChanged with a literal equal to the property name, so a reaction to that call reads
 * the new value. The two one-line properties at the end behave exactly like the expanded ones. No
 * property is derived from, copied into or validated against another, so callers fill related
 * fields themselves, in any order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL008BTEntity:BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // No equality test guards the call, so setting the same value twice calls
            // RaisePropertyChanged twice.
            set { _BBXMBM = value;
            RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value;
            RaisePropertyChanged("BBXMMC");
            }
        }
        private string _BTZWGQYCLSJ;
        public string BTZWGQYCLSJ
        {
            get { return _BTZWGQYCLSJ; }
            // BTZWGQYCLSJ is text, not a date type. No format is enforced, and null or empty input
            // is stored as given.
            set { _BTZWGQYCLSJ = value;
            RaisePropertyChanged("BTZWGQYCLSJ");
            }
        }
        private string _BTZWGQYFDDBR;
        public string BTZWGQYFDDBR
        {
            get { return _BTZWGQYFDDBR; }
            set { _BTZWGQYFDDBR = value;
            RaisePropertyChanged("BTZWGQYFDDBR");
            }
        }
        private string _BTZWGQYFDDBRJZDZ;
        public string BTZWGQYFDDBRJZDZ
        {
            get { return _BTZWGQYFDDBRJZDZ; }
            set { _BTZWGQYFDDBRJZDZ = value;
            RaisePropertyChanged("BTZWGQYFDDBRJZDZ");
            }
        }
        private string _BTZWGQYJZBWHB;
        public string BTZWGQYJZBWHB
        {
            get { return _BTZWGQYJZBWHB; }
            // BTZWGQYJZBWHB and BTZWGQYRMBHL are independent strings. Neither is read when the
            // other is set, and BTZWGQYRMBHL is not parsed, so "6.9" and "abc" are kept alike.
            set { _BTZWGQYJZBWHB = value;
            RaisePropertyChanged("BTZWGQYJZBWHB");
            }
        }
        private string _BTZWGQYNSNDQ;
        public string BTZWGQYNSNDQ
        {
            get { return _BTZWGQYNSNDQ; }
            // BTZWGQYNSNDQ and BTZWGQYNSNDZ are set separately, and no order between them is
            // checked.
            set { _BTZWGQYNSNDQ = value;
            RaisePropertyChanged("BTZWGQYNSNDQ");
            }
        }
        private string _BTZWGQYNSNDZ;
        public string BTZWGQYNSNDZ
        {
            get { return _BTZWGQYNSNDZ; }
            set { _BTZWGQYNSNDZ = value;
            RaisePropertyChanged("BTZWGQYNSNDZ");
            }
        }
        private string _BTZWGQYNSRSBH;
        public string BTZWGQYNSRSBH
        {
            get { return _BTZWGQYNSRSBH; }
            // BTZWGQYNSRSBH is stored unchecked: no length, character or uniqueness rule applies
            // here.
            set { _BTZWGQYNSRSBH = value;
            RaisePropertyChanged("BTZWGQYNSRSBH");
            }
        }
        private string _BTZWGQYQYMC;
        public string BTZWGQYQYMC
        {
            get { return _BTZWGQYQYMC; }
            set { _BTZWGQYQYMC = value;
            RaisePropertyChanged("BTZWGQYQYMC");
            }
        }
        private string _BTZWGQYRMBHL;
        public string BTZWGQYRMBHL
        {
            get { return _BTZWGQYRMBHL; }
            set { _BTZWGQYRMBHL = value;
            RaisePropertyChanged("BTZWGQYRMBHL");
            }
        }
        private string _BTZWGQYZCDZ;
        public string BTZWGQYZCDZ
        {
            get { return _BTZWGQYZCDZ; }
            set { _BTZWGQYZCDZ = value;
            RaisePropertyChanged("BTZWGQYZCDZ");
            }
        }
        private string _BTZWGQYZYJYDZ;
        public string BTZWGQYZYJYDZ
        {
            get { return _BTZWGQYZYJYDZ; }
            set { _BTZWGQYZYJYDZ = value;
            RaisePropertyChanged("BTZWGQYZYJYDZ");
            }
        }
        private string _BTZWGQYZYYWFW;
        public string BTZWGQYZYYWFW
        {
            get { return _BTZWGQYZYYWFW; }
            set { _BTZWGQYZYYWFW = value;
            RaisePropertyChanged("BTZWGQYZYYWFW");
            }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value;
            RaisePropertyChanged("CZWDBH");
            }
        }
        private int? _CZWDXH;
        /// <summary>
        /// A null CZWDXH means unset, which is not the same as 0.
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            // CZWDXH is the single int? property. It is stored without a range check, so negative
            // numbers are kept.
            set { _CZWDXH = value;
            RaisePropertyChanged("CZWDXH");
            }
        }
        private string _FDSLGJ;
        public string FDSLGJ
        {
            get { return _FDSLGJ; }
            // FDSLGJ is never filled from any other property in this class.
            set { _FDSLGJ = value;
            RaisePropertyChanged("FDSLGJ");
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value;
            RaisePropertyChanged("GXR");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value;
            RaisePropertyChanged("GXSJ");
            }
        }
        private string _IsPrepared;
        public string IsPrepared
        {
            get { return _IsPrepared; }
            // IsPrepared is a string, not a bool, so any text is accepted. Any comparison against
            // it depends on the exact spelling and case stored.
            set { _IsPrepared = value;
            RaisePropertyChanged("IsPrepared");
            }
        }
        /// <summary>
        /// 企业基本信息法定代表人
        /// </summary>
        private string _QYJBXXFDDBR;
        /// <summary>
        /// The BasicInfo fields are kept apart from BTZWGQYFDDBR, BTZWGQYNSRSBH, BTZWGQYQYMC
        /// and BTZWGQYZCDZ. Setting one member of a pair never updates the other.
        /// </summary>
        public string QYJBXXFDDBR
        {
            get { return _QYJBXXFDDBR; }
            set { _QYJBXXFDDBR = value;
            RaisePropertyChanged("QYJBXXFDDBR");
            }
        }
        /// <summary>
        /// 企业基本信息纳税人识别号
        /// </summary>
        private string _QYJBXXNSRSBH;
        public string QYJBXXNSRSBH
        {
            get { return _QYJBXXNSRSBH; }
            // QYJBXXNSRSBH, like BTZWGQYNSRSBH, is stored without format checks.
            set { _QYJBXXNSRSBH = value;
            RaisePropertyChanged("QYJBXXNSRSBH");
            }
        }
        /// <summary>
        /// 企业基本信息企业名称
        /// </summary>
        private string _QYJBXXQYMC;
        public string QYJBXXQYMC
        {
            get { return _QYJBXXQYMC; }
            set { _QYJBXXQYMC = value;
            RaisePropertyChanged("QYJBXXQYMC");
            }
        }
        /// <summary>
        /// 企业基本信息注册地址
        /// </summary>
        private string _QYJBXXZCDZ;
        public string QYJBXXZCDZ
        {
            get { return _QYJBXXZCDZ; }
            set { _QYJBXXZCDZ = value;
            RaisePropertyChanged("QYJBXXZCDZ");
            }
        }
        private string _IsResidentTaxCountryDeclared;
        public string IsResidentTaxCountryDeclared
        {
            get { return _IsResidentTaxCountryDeclared; }
            // IsResidentTaxCountryDeclared is also text rather than bool, so an unset value reads
            // back as null, not false.
            set { _IsResidentTaxCountryDeclared = value;
            RaisePropertyChanged("IsResidentTaxCountryDeclared");
            }
        }
        private string _LRSFBG;
        public string LRSFBG
        {
            get { return _LRSFBG; }
            // LRSFBG holds a string flag, and no fixed set of allowed values is enforced here.
            set { _LRSFBG = value;
            RaisePropertyChanged("LRSFBG");
            }
        }
        private string _ZJ;
        /// <summary>
        /// ZJ is stored as assigned, and nothing here computes it.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            // Assigning ZJ raises only for ZJ. No other property is announced alongside it.
            set { _ZJ = value;
            RaisePropertyChanged("ZJ");
            }
        }

        // 被投资外国企业：是否设立在国家税务总局指定的国家（地区）、年度利润是否不高于 500 万元人民币（Y 为是）
        private string _BTZWGQYSFZGJSWZJZDDDSLGJ;
        /// <summary>
        /// Written on one line, but the order is the same: the field is stored before
        /// RaisePropertyChanged runs. Nothing here derives this value from FDSLGJ or
        /// BTZGWGQYNDLRSFBGYWRMB.
        /// </summary>
        public string BTZWGQYSFZGJSWZJZDDDSLGJ { get { return _BTZWGQYSFZGJSWZJZDDDSLGJ; } set { _BTZWGQYSFZGJSWZJZDDDSLGJ = value; RaisePropertyChanged("BTZWGQYSFZGJSWZJZDDDSLGJ"); } }
        private string _BTZGWGQYNDLRSFBGYWRMB;
        /// <summary>
        /// The string passed to RaisePropertyChanged spells BTZGWGQYNDLRSFBGYWRMB exactly as the
        /// property does. Renaming the property without editing the literal would make the two stop
        /// matching.
        /// </summary>
        public string BTZGWGQYNDLRSFBGYWRMB { get { return _BTZGWGQYNDLRSFBGYWRMB; } set { _BTZGWGQYNDLRSFBGYWRMB = value; RaisePropertyChanged("BTZGWGQYNDLRSFBGYWRMB"); } }
    }
}
