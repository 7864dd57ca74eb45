/*
 * Models one row of a quarterly report grid as strings placed by HC and LC and labelled by XM and
 * XM1. Two asset groups, FWJZW and JQSBHQTGDZC, each carry a BQZJE, an LJZJE and a YZ value; the
 * HJ properties hold five BQZJE totals, five LJZJE totals and HJYZ. dicLDHYDM holds a
 * string-to-string dictionary of choices for ZJ, and SQLJJE3L, 6L, 13L and 14L are four numbered
 * extra columns. The class does no arithmetic: totals are stored as given and never summed from
 * the group values, so whoever fills the row keeps them consistent. Every setter stores into a
 * private field and then calls the inherited RaisePropertyChanged with the property name.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 季度报表FB2实体
    /// </summary>
    public class QuarterlyReportA2015FB2Entity : BaseEntity
    {
        /// <summary>
        /// The empty constructor leaves all fields null, including dicLDHYDM and ID, so readers
        /// must handle null for any value not yet assigned.
        /// </summary>
        public QuarterlyReportA2015FB2Entity()
        {

        }

        /// <summary>
        /// FWJZWBQZJE is stored as text without parsing, so a blank, a formatted number or any
        /// other string is kept exactly as given.
        /// </summary>
        string _FWJZWBQZJE;
        /// <summary>
        /// 房屋及构筑物本期折减金额
        /// </summary> 
        public string FWJZWBQZJE
        {
            get
            {
                return _FWJZWBQZJE;
            }
            set
            {
                _FWJZWBQZJE = value;
                RaisePropertyChanged("FWJZWBQZJE");
            }
        }

        /// <summary>
        /// FWJZWLJZJE is not built up from FWJZWBQZJE in this class; each must be set on its own,
        /// and setting one does not notify the other.
        /// </summary>
        string _FWJZWLJZJE;
        /// <summary>
        /// 房屋及构筑物累计折减金额
        /// </summary> 
        public string FWJZWLJZJE
        {
            get
            {
                return _FWJZWLJZJE;
            }
            set
            {
                _FWJZWLJZJE = value;
                RaisePropertyChanged("FWJZWLJZJE");
            }
        }

        /// <summary>
        /// Each group ends with a YZ value, stored as text like the amounts and summed into nothing
        /// here, not even HJYZ.
        /// </summary>
        string _FWJZWYZ;
        /// <summary>
        /// 房屋及构筑物月折
        /// </summary> 
        public string FWJZWYZ
        {
            get
            {
                return _FWJZWYZ;
            }
            set
            {
                _FWJZWYZ = value;
                RaisePropertyChanged("FWJZWYZ");
            }
        }

        /// <summary>
        /// HC and LC together place the row; both are strings and no uniqueness is enforced, so two
        /// objects may carry the same pair.
        /// </summary>
        string _HC;
        /// <summary>
        /// 行次
        /// </summary> 
        public string HC
        {
            get
            {
                return _HC;
            }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// HJBQZJEJSZJYHTJE is the first of five period totals; each is a separate property, so
        /// changing the layout means adding or removing a property, its field and its literal
        /// together.
        /// </summary>
        string _HJBQZJEJSZJYHTJE;
        /// <summary>
        /// 合计本期折减金额加速折旧优惠
        /// </summary> 
        public string HJBQZJEJSZJYHTJE
        {
            get
            {
                return _HJBQZJEJSZJYHTJE;
            }
            set
            {
                _HJBQZJEJSZJYHTJE = value;
                RaisePropertyChanged("HJBQZJEJSZJYHTJE");
            }
        }

        /// <summary>
        /// Each total is its own field; assigning it raises a notification for this property only
        /// and recomputes nothing else.
        /// </summary>
        string _HJBQZJEKJZJE;
        /// <summary>
        /// 合计本期折减金额科技折旧额
        /// </summary> 
        public string HJBQZJEKJZJE
        {
            get
            {
                return _HJBQZJEKJZJE;
            }
            set
            {
                _HJBQZJEKJZJE = value;
                RaisePropertyChanged("HJBQZJEKJZJE");
            }
        }

        string _HJBQZJENSTZE;
        /// <summary>
        /// 合计本期折减金额纳税调整额
        /// </summary> 
        public string HJBQZJENSTZE
        {
            get
            {
                return _HJBQZJENSTZE;
            }
            set
            {
                _HJBQZJENSTZE = value;
                RaisePropertyChanged("HJBQZJENSTZE");
            }
        }

        /// <summary>
        /// HJBQZJESSJSZJE is not derived from the totals beside it; any relation between them is
        /// left to the caller.
        /// </summary>
        string _HJBQZJESSJSZJE;
        /// <summary>
        /// 合计本期折减金额实际计算折旧额
        /// </summary> 
        public string HJBQZJESSJSZJE
        {
            get
            {
                return _HJBQZJESSJSZJE;
            }
            set
            {
                _HJBQZJESSJSZJE = value;
                RaisePropertyChanged("HJBQZJESSJSZJE");
            }
        }

        string _HJBQZJEZCZJE;
        /// <summary>
        /// 合计本期折减金额会计折旧额
        /// </summary> 
        public string HJBQZJEZCZJE
        {
            get
            {
                return _HJBQZJEZCZJE;
            }
            set
            {
                _HJBQZJEZCZJE = value;
                RaisePropertyChanged("HJBQZJEZCZJE");
            }
        }

        /// <summary>
        /// Matching a period total to its accumulated one usually means changing BQ to LJ, except
        /// for this pair, where the ending also differs: JSZJYHTJE above and JSZJTJE here.
        /// </summary>
        string _HJLJZJEJSZJTJE;
        /// <summary>
        /// 合计累计折减金额加速折旧优惠
        /// </summary> 
        public string HJLJZJEJSZJTJE
        {
            get
            {
                return _HJLJZJEJSZJTJE;
            }
            set
            {
                _HJLJZJEJSZJTJE = value;
                RaisePropertyChanged("HJLJZJEJSZJTJE");
            }
        }

        /// <summary>
        /// The other four accumulated totals, KJZJE, NSTZE, SSJSZJE and ZCZJE, keep the same
        /// endings as their period counterparts, so those pairs can be matched by name.
        /// </summary>
        string _HJLJZJEKJZJE;
        /// <summary>
        /// 合计累计折减金额科技折旧额
        /// </summary> 
        public string HJLJZJEKJZJE
        {
            get
            {
                return _HJLJZJEKJZJE;
            }
            set
            {
                _HJLJZJEKJZJE = value;
                RaisePropertyChanged("HJLJZJEKJZJE");
            }
        }

        string _HJLJZJENSTZE;
        /// <summary>
        /// 合计累计折减金额纳税调整额
        /// </summary> 
        public string HJLJZJENSTZE
        {
            get
            {
                return _HJLJZJENSTZE;
            }
            set
            {
                _HJLJZJENSTZE = value;
                RaisePropertyChanged("HJLJZJENSTZE");
            }
        }

        string _HJLJZJESSJSZJE;
        /// <summary>
        /// 合计累计折减金额实际计算折旧额
        /// </summary> 
        public string HJLJZJESSJSZJE
        {
            get
            {
                return _HJLJZJESSJSZJE;
            }
            set
            {
                _HJLJZJESSJSZJE = value;
                RaisePropertyChanged("HJLJZJESSJSZJE");
            }
        }

        /// <summary>
        /// HJLJZJEZCZJE closes the accumulated group; no property sums the five accumulated totals.
        /// </summary>
        string _HJLJZJEZCZJE;
        /// <summary>
        /// 合计累计折减金额会计折旧额
        /// </summary> 
        public string HJLJZJEZCZJE
        {
            get
            {
                return _HJLJZJEZCZJE;
            }
            set
            {
                _HJLJZJEZCZJE = value;
                RaisePropertyChanged("HJLJZJEZCZJE");
            }
        }

        /// <summary>
        /// HJYZ is assigned directly and is not the sum of FWJZWYZ and JQSBHQTGDZCYZ unless the
        /// caller makes it so.
        /// </summary>
        string _HJYZ;
        /// <summary>
        /// 合计月折
        /// </summary> 
        public string HJYZ
        {
            get
            {
                return _HJYZ;
            }
            set
            {
                _HJYZ = value;
                RaisePropertyChanged("HJYZ");
            }
        }

        /// <summary>
        /// ID is int?, unlike the string HC and LC, so a row can exist with no ID and readers must
        /// check for null.
        /// </summary>
        int? _ID;
        /// <summary>
        /// ID
        /// </summary> 
        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// The JQSBHQTGDZC group repeats the FWJZW layout of BQZJE, LJZJE and YZ, each with its own
        /// field and notification literal.
        /// </summary>
        string _JQSBHQTGDZCBQZJE;
        /// <summary>
        /// 机器设备和其他固定资产本期折减金额
        /// </summary> 
        public string JQSBHQTGDZCBQZJE
        {
            get
            {
                return _JQSBHQTGDZCBQZJE;
            }
            set
            {
                _JQSBHQTGDZCBQZJE = value;
                RaisePropertyChanged("JQSBHQTGDZCBQZJE");
            }
        }

        string _JQSBHQTGDZCLJZJE;
        /// <summary>
        /// 机器设备和其他固定资产累计折减金额
        /// </summary>
        public string JQSBHQTGDZCLJZJE
        {
            get
            {
                return _JQSBHQTGDZCLJZJE;
            }
            set
            {
                _JQSBHQTGDZCLJZJE = value;
                RaisePropertyChanged("JQSBHQTGDZCLJZJE");
            }
        }

        string _JQSBHQTGDZCYZ;
        /// <summary>
        /// 机器设备和其他固定资产月折
        /// </summary> 
        public string JQSBHQTGDZCYZ
        {
            get
            {
                return _JQSBHQTGDZCYZ;
            }
            set
            {
                _JQSBHQTGDZCYZ = value;
                RaisePropertyChanged("JQSBHQTGDZCYZ");
            }
        }

        /// <summary>
        /// LC is text; nothing converts it to a number or checks it against HC.
        /// </summary>
        string _LC;
        /// <summary>
        /// 列次
        /// </summary> 
        public string LC
        {
            get
            {
                return _LC;
            }
            set
            {
                _LC = value;
                RaisePropertyChanged("LC");
            }
        }

        /// <summary>
        /// XM and XM1 are separate labels; setting one leaves the other as it was.
        /// </summary>
        string _XM;
        /// <summary>
        /// 项目
        /// </summary> 
        public string XM
        {
            get
            {
                return _XM;
            }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }

        string _XM1;
        /// <summary>
        /// 行业
        /// </summary> 
        public string XM1
        {
            get
            {
                return _XM1;
            }
            set
            {
                _XM1 = value;
                RaisePropertyChanged("XM1");
            }
        }

        /// <summary>
        /// The setter fires only when a new dictionary is assigned; entries added or removed on the
        /// current instance raise no notification from this class.
        /// </summary>
        Dictionary<string, string> _dicLDHYDM;
        /// <summary>
        /// 联动行业代码下拉项
        /// </summary> 
        public Dictionary<string, string> dicLDHYDM
        {
            get { return _dicLDHYDM; }
            set
            {
                _dicLDHYDM = value;
                RaisePropertyChanged("dicLDHYDM");
            }
        }

        /// <summary>
        /// ZJ is not checked against the keys of dicLDHYDM, and setting it does not update XM1 or
        /// any other text.
        /// </summary>
        string _ZJ;
        /// <summary>
        /// 行业代码
        /// </summary> 
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// The four numbered properties follow one pattern; the number is part of both the name and
        /// the literal passed to RaisePropertyChanged, such as "SQLJJE13L", so adding a column
        /// means a new field, property and literal.
        /// </summary>
        string _SQLJJE3L;
        /// <summary>
        /// 实际累计金额3
        /// </summary> 
        public string SQLJJE3L
        {
            get { return _SQLJJE3L; }
            set
            {
                _SQLJJE3L = value;
                RaisePropertyChanged("SQLJJE3L");
            }
        }

        string _SQLJJE6L;
        /// <summary>
        /// 实际累计金额6
        /// </summary> 
        public string SQLJJE6L
        {
            get { return _SQLJJE6L; }
            set
            {
                _SQLJJE6L = value;
                RaisePropertyChanged("SQLJJE6L");
            }
        }

        /// <summary>
        /// SQLJJE13L and SQLJJE14L are as independent as 3L and 6L; none is derived from another or
        /// from any total.
        /// </summary>
        string _SQLJJE13L;
        /// <summary>
        /// 实际累计金额13
        /// </summary> 
        public string SQLJJE13L
        {
            get { return _SQLJJE13L; }
            set
            {
                _SQLJJE13L = value;
                RaisePropertyChanged("SQLJJE13L");
            }
        }

        string _SQLJJE14L;
        /// <summary>
        /// 实际累计金额14
        /// </summary> 
        public string SQLJJE14L
        {
            get { return _SQLJJE14L; }
            set
            {
                _SQLJJE14L = value;
                RaisePropertyChanged("SQLJJE14L");
            }
        }

        /// <summary>
        /// From SNYNSSDE to SDSJBYHSLX, the eleven properties repeat QuarterlyReportA2014Entity by
        /// name and type, so values can be matched between the classes by property name.
        /// </summary>
        string _SNYNSSDE;
        /// <summary>
        /// 上缴营业税额
        /// </summary> 
        public string SNYNSSDE
        {
            get { return _SNYNSSDE; }
            set
            {
                _SNYNSSDE = value;
                RaisePropertyChanged("SNYNSSDE");
            }
        }

        string _NSQXDM;
        /// <summary>
        /// 纳税期限代码
        /// </summary> 
        public string NSQXDM
        {
            get { return _NSQXDM; }
            set
            {
                _NSQXDM = value;
                RaisePropertyChanged("NSQXDM");
            }
        }

        string _YJFSDM;
        /// <summary>
        /// 营交发式代码
        /// </summary>
        public string YJFSDM
        {
            get { return _YJFSDM; }
            set
            {
                _YJFSDM = value;
                RaisePropertyChanged("YJFSDM");
            }
        }

        string _HZNSQYLB;
        /// <summary>
        /// 行政区域代码
        /// </summary> 
        public string HZNSQYLB
        {
            get { return _HZNSQYLB; }
            set
            {
                _HZNSQYLB = value;
                RaisePropertyChanged("HZNSQYLB");
            }
        }

        /// <summary>
        /// IsFZJG is a string, not a bool, so any text may be assigned.
        /// </summary>
        string _IsFZJG;
        /// <summary>
        /// 主管税务机关代码
        /// </summary> 
        public string IsFZJG
        {
            get { return _IsFZJG; }
            set
            {
                _IsFZJG = value;
                RaisePropertyChanged("IsFZJG");
            }
        }

        string _YQNDDJSE;
        /// <summary>
        /// 延期年度对接税额
        /// </summary> 
        public string YQNDDJSE
        {
            get { return _YQNDDJSE; }
            set
            {
                _YQNDDJSE = value;
                RaisePropertyChanged("YQNDDJSE");
            }
        }

        string _KDQSSZYQY;
        /// <summary>
        /// 核定期税收征管缴款书
        /// </summary> 
        public string KDQSSZYQY
        {
            get { return _KDQSSZYQY; }
            set
            {
                _KDQSSZYQY = value;
                RaisePropertyChanged("KDQSSZYQY");
            }
        }

        /// <summary>
        /// BNNJYNSDSED and BNNJYNSDSEX differ only in their last letter; each literal must stay
        /// with its own property.
        /// </summary>
        string bnnjynsdsed;
        /// <summary>
        /// 本年年缴应纳所得额
        /// </summary> 
        public string BNNJYNSDSED
        {
            get { return bnnjynsdsed; }
            set
            {
                bnnjynsdsed = value;
                RaisePropertyChanged("BNNJYNSDSED");
            }
        }

        string bnnjynsdsex;
        /// <summary>
        /// 本年年缴应纳所得期限
        /// </summary> 
        public string BNNJYNSDSEX
        {
            get { return bnnjynsdsex; }
            set
            {
                bnnjynsdsex = value;
                RaisePropertyChanged("BNNJYNSDSEX");
            }
        }

        string sdsjbyhsld;
        /// <summary>
        /// 实际比例核定率代码
        /// </summary> 
        public string SDSJBYHSLD
        {
            get { return sdsjbyhsld; }
            set
            {
                sdsjbyhsld = value;
                RaisePropertyChanged("SDSJBYHSLD");
            }
        }

        /// <summary>
        /// SDSJBYHSLX carries the same description as SDSJBYHSLD above, but the two are independent
        /// fields.
        /// </summary>
        string sdsjbyhslx;
        /// <summary>
        /// 实际比例核定率代码
        /// </summary> 
        public string SDSJBYHSLX
        {
            get { return sdsjbyhslx; }
            set
            {
                sdsjbyhslx = value;
                RaisePropertyChanged("SDSJBYHSLX");
            }
        }
    }
}
