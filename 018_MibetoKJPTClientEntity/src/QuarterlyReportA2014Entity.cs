/*
 * Models one line of a quarterly report as nineteen bindable properties: BNJE, LJJE and SQLJJE, a
 * Field name, two project texts, a code ZJ, and eleven properties from SNYNSSDE to SDSJBYHSLX that
 * recur with the same names and types in the three QuarterlyReportA2015 entities. Each setter
 * stores into its private field and then calls the inherited RaisePropertyChanged with the
 * property name, so every assignment, even of an unchanged value, is announced. ID is the only
 * member that is not a string; it is a nullable int that stays null until assigned.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Neither the constructor nor any setter validates input: amounts are strings, so formatting
    /// and parsing are left to whoever reads or writes them.
    /// </summary>
    public class QuarterlyReportA2014Entity : BaseEntity
    {
        public QuarterlyReportA2014Entity()
        {
        }

        string _BNJE;
        /// <summary>
        /// 本年金额
        /// </summary> 
        public string BNJE
        {
            get
            {
                return _BNJE;
            }
            set
            {
                _BNJE = value;
                RaisePropertyChanged("BNJE");
            }
        }

        /// <summary>
        /// Field is stored as given; nothing checks it against a list of names, so an empty or
        /// misspelled value is accepted.
        /// </summary>
        string _Field;
        /// <summary>
        /// 数据库列名
        /// </summary> 
        public string Field
        {
            get
            {
                return _Field;
            }
            set
            {
                _Field = value;
                RaisePropertyChanged("Field");
            }
        }

        /// <summary>
        /// Because ID is int?, a row can exist with no number, and code reading it needs to handle
        /// null before using the value.
        /// </summary>
        int? _ID;
        /// <summary>
        /// 序号
        /// </summary> 
        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning null raises the notification just like any other value.
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        string _LJJE;
        /// <summary>
        /// 累计金额
        /// </summary> 
        public string LJJE
        {
            get
            {
                return _LJJE;
            }
            set
            {
                _LJJE = value;
                RaisePropertyChanged("LJJE");
            }
        }

        /// <summary>
        /// Project1 and Project2 are stored independently; neither setter touches the other, so a
        /// caller that fills both must set both.
        /// </summary>
        string _Project1;
        /// <summary>
        /// 项目
        /// </summary> 
        public string Project1
        {
            get
            {
                return _Project1;
            }
            set
            {
                _Project1 = value;
                RaisePropertyChanged("Project1");
            }
        }

        string _Project2;
        /// <summary>
        /// 项目
        /// </summary> 
        public string Project2
        {
            get { return _Project2; }
            set
            {
                _Project2 = value;
                RaisePropertyChanged("Project2");
            }
        }
        /// <summary>
        /// The backing field is zj, not _ZJ as in the other quarterly entities; only the public
        /// name ZJ reaches RaisePropertyChanged.
        /// </summary>
        string zj;
        /// <summary>
        /// 代码
        /// </summary> 
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// SQLJJE sits beside LJJE, but nothing here relates the two or computes one from the
        /// other.
        /// </summary>
        string _SQLJJE;
        /// <summary>
        /// 实际累计金额
        /// </summary> 
        public string SQLJJE
        {
            get { return _SQLJJE; }
            set
            {
                _SQLJJE = value;
                RaisePropertyChanged("SQLJJE");
            }
        }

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
        /// IsFZJG holds a string, not a bool, so any text, including null, may be assigned despite
        /// the Is prefix.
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
        /// BNNJYNSDSED and BNNJYNSDSEX differ only in their last letter, and each setter passes its
        /// own literal; swapping the two strings would announce the wrong property.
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

        /// <summary>
        /// SDSJBYHSLD and SDSJBYHSLX share the same description but are independent values; setting
        /// one leaves the other untouched.
        /// </summary>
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
