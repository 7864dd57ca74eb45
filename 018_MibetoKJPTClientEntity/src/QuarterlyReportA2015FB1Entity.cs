/*
 * Models one row of a quarterly report schedule that carries BQJE and LJJE together with a code:
 * JMXZDM holds the chosen code, dicJMLX holds a string-to-string dictionary for it, and JMXZ is
 * separate text. The class does not look codes up or keep these three in step; whoever fills the
 * row must do so. Each setter stores into a private field and then calls the inherited
 * RaisePropertyChanged with the property name, and the eleven trailing properties from SNYNSSDE to
 * SDSJBYHSLX match QuarterlyReportA2014Entity by name and type.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 分表初始化实体
    /// </summary>
    public class QuarterlyReportA2015FB1Entity : BaseEntity
    {
        /// <summary>
        /// The empty constructor leaves dicJMLX null, so it has to be assigned before anything
        /// enumerates or indexes it.
        /// </summary>
        public QuarterlyReportA2015FB1Entity()
        {

        }
        string _BQJE;
        /// <summary>
        /// 本期金额
        /// </summary> 
        public string BQJE
        {
            get
            {
                return _BQJE;
            }
            set
            {
                _BQJE = value;
                RaisePropertyChanged("BQJE");
            }
        }

        /// <summary>
        /// HC is a string while ID below is a nullable int; the two are separate and neither is
        /// derived from the other.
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
        /// ID being int? lets a row exist and be filled before it has a number.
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
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// LJJE is not computed from BQJE here; both are plain strings set independently by
        /// callers.
        /// </summary>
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

        /// <summary>
        /// JMXZDM is not checked against the keys of dicJMLX, so a code missing from the
        /// dictionary, or a null, is stored as is.
        /// </summary>
        string _JMXZDM;
        /// <summary>
        /// 减免性质代码
        /// </summary> 
        public string JMXZDM
        {
            get
            {
                return _JMXZDM;
            }
            set
            {
                _JMXZDM = value;
                RaisePropertyChanged("JMXZDM");
            }
        }

        /// <summary>
        /// Setting JMXZ does not update JMXZDM or the reverse; a caller that shows both must assign
        /// both.
        /// </summary>
        string _JMXZ;
        /// <summary>
        /// 免税项目
        /// </summary> 
        public string JMXZ
        {
            get { return _JMXZ; }
            set
            {
                _JMXZ = value;
                RaisePropertyChanged("JMXZ");
            }
        }



        /// <summary>
        /// _ZJ uses the underscore style; only the public name ZJ is passed to the notification, so
        /// the field can be renamed without changing it.
        /// </summary>
        string _ZJ;
        /// <summary>
        /// 代码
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
        /// The setter raises only when a new dictionary is assigned; entries added or removed on
        /// the existing instance go out without any notification from this class.
        /// </summary>
        Dictionary<string, string> _dicJMLX;
        /// <summary>
        /// 减免性质代码下拉项
        /// </summary> 
        public Dictionary<string, string> dicJMLX
        {
            get { return _dicJMLX; }
            set
            {
                _dicJMLX = value;
                RaisePropertyChanged("dicJMLX");
            }
        }

        /// <summary>
        /// SQLJJE is held apart from LJJE; nothing here compares the two or copies one into the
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
        /// IsFZJG is a string, so it may hold any text rather than a true or false value.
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
        /// BNNJYNSDSED and BNNJYNSDSEX differ only in their final letter; each has its own field
        /// and literal, which must stay paired when editing.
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
        /// The two SDSJBYHSL properties share a description but hold independent values.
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
