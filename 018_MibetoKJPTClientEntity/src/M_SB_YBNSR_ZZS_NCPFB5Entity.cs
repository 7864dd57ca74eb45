/*
 * Holds one row of form data as text properties, plus two lookup tables that the constructor
 * builds: 28 code-to-name entries in CPMCList and 6 rate entries in L7List. Each setter stores its
 * value and then calls the inherited RaisePropertyChanged with the property's name. A setter does
 * not validate the value or compare it with the old one, so assigning the same value twice makes
 * the call both times. The Key and Value properties beside each table are plain fields. Nothing
 * here looks a key up in its table, or keeps a key, its value and CPMC or TaxRate in step, so the
 * caller must do that.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_YBNSR_ZZS_NCPFB5Entity : BaseEntity
    {
        #region 私有变量
        /// <summary>
        /// These three fields back the rate lookup; _L7, further down, is a separate field reached
        /// only through TaxRate.
        /// </summary>
        private Dictionary<string, string> _L7List;
        private string _L7Key;
        private string _L7Value;
        private Dictionary<string, string> _CPMCList;
        private string _CPMCKey;
        private string _CPMCValue;
        /// <summary>
        /// A plain int, so a row that never received an ID reads 0, which cannot be told apart from
        /// a real 0.
        /// </summary>
        private int _ID;
        private string _BBXMBH;
        private string _BBXMMC;
        private string _CPMC;
        private string _CZWDBH;
        /// <summary>
        /// Nullable, unlike _ID, so an unset value stays null and callers must check HasValue
        /// before using it as a number.
        /// </summary>
        private int? _CZWDXH;
        private string _HYNCPMC;
        private string _L1;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;
        private string _XH;
        private string _ZJ;
        #endregion

        /// <summary>
        /// Each construction builds fresh dictionaries, so every instance owns its own tables and
        /// editing one row's lists leaves other rows untouched.
        /// </summary>
        public M_SB_YBNSR_ZZS_NCPFB5Entity()
        {
            // The assignment goes through the property, so RaisePropertyChanged runs once inside
            // the constructor; the Add calls below change the dictionary in place and make no
            // further call.
            CPMCList = new Dictionary<string, string>();

            // Keys are eight-digit strings and lookups match exact text, so "13300000" finds its
            // entry while "1330" or " 13300000" finds nothing. Dictionary.Add throws
            // ArgumentException on a repeated key, so listing a code twice makes the constructor
            // itself fail.
            CPMCList.Add("13300000", "植物油及其制品");
            CPMCList.Add("14401101", "超高温灭菌牛乳（每吨）");
            CPMCList.Add("14401102", "超高温灭菌牛乳（蛋白质含量≥3.3%）（每吨）");
            CPMCList.Add("14401103", "巴氏杀菌牛乳（每吨）");
            CPMCList.Add("14401104", "巴氏杀菌牛乳（蛋白质含量≥3.3%）（每吨）");
            CPMCList.Add("14401105", "超高温灭菌羊乳（每吨）");
            CPMCList.Add("14401106", "巴氏杀菌羊乳（每吨）");
            CPMCList.Add("14402200", "调制乳");
            CPMCList.Add("14403300", "发酵乳");
            CPMCList.Add("14690101", "特级豆瓣");
            CPMCList.Add("14690102", "一级豆瓣");
            CPMCList.Add("14690103", "二级豆瓣");
            CPMCList.Add("14690199", "其他豆瓣");
            CPMCList.Add("15000000", "饮料、酒及酒精");
            CPMCList.Add("15100000", "酒精");
            CPMCList.Add("15100001", "丝棉");
            CPMCList.Add("15100002", "夏布");
            CPMCList.Add("15100003", "苦荞茶");
            CPMCList.Add("15100004", "泡菜");
            CPMCList.Add("15100005", "茶叶");
            CPMCList.Add("15100006", "腌腊制品");
            CPMCList.Add("15200000", "酒");
            CPMCList.Add("17110001", "普梳棉纱");
            CPMCList.Add("17110002", "精梳棉纱");
            CPMCList.Add("17110009", "其他棉纺织制品");
            CPMCList.Add("17410001", "干茧");
            CPMCList.Add("17410002", "生丝");
            CPMCList.Add("17410009", "其他缫丝制品");

            // Keys are fractions written to four decimals and values are percentage labels:
            // "0.1300" maps to "13%" because 0.13 × 100 = 13. A key of "0.13" or "13%" finds
            // nothing, since keys are compared as text, not as numbers.
            L7List = new Dictionary<string, string>();
            L7List.Add("0.1300", "13%");
            L7List.Add("0.1100", "11%");
            L7List.Add("0.1700", "17%");
            L7List.Add("0.1600", "16%");
            L7List.Add("0.1200", "12%");
            L7List.Add("0.1000", "10%");
        }

        /// <summary>
        /// 税率
        /// </summary>
        public Dictionary<string, string> L7List
        {
            get { return _L7List; }
            // Assigning a new dictionary discards the six entries built in the constructor; null
            // is accepted, and indexing a null L7List afterwards throws NullReferenceException.
            set
            {
                _L7List = value;
                RaisePropertyChanged("L7List");
            }
        }

        /// <summary>
        /// Nothing requires this to be one of the L7List keys, so "0.15" is stored as readily as
        /// "0.1300".
        /// </summary>
        public string L7Key
        {
            get { return _L7Key; }
            set
            {
                _L7Key = value;
                RaisePropertyChanged("L7Key");
            }
        }

        public string L7Value
        {
            get { return _L7Value; }
            set
            {
                _L7Value = value;
                RaisePropertyChanged("L7Value");
            }
        }


        public Dictionary<string, string> CPMCList
        {
            get { return _CPMCList; }
            // The same rule as for L7List applies: once another dictionary is assigned, the 28
            // constructor entries are gone.
            set
            {
                _CPMCList = value;
                RaisePropertyChanged("CPMCList");
            }
        }

        /// <summary>
        /// Any string is accepted; indexing CPMCList with an absent key throws
        /// KeyNotFoundException, and indexing it with null throws ArgumentNullException, so read
        /// with TryGetValue.
        /// </summary>
        public string CPMCKey
        {
            get { return _CPMCKey; }
            set
            {
                _CPMCKey = value;
                RaisePropertyChanged("CPMCKey");
            }
        }

        public string CPMCValue
        {
            get { return _CPMCValue; }
            set
            {
                _CPMCValue = value;
                RaisePropertyChanged("CPMCValue");
            }
        }

        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 报表项目编号
        /// </summary>
        public string BBXMBH
        {
            get { return _BBXMBH; }
            set
            {
                _BBXMBH = value;
                RaisePropertyChanged("BBXMBH");
            }
        }
        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string CPMC
        {
            get { return _CPMC; }
            set
            {
                _CPMC = value;
                RaisePropertyChanged("CPMC");
            }
        }
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        /// <summary>
        /// 行业农产品名称
        /// </summary>
        public string HYNCPMC
        {
            get { return _HYNCPMC; }
            set
            {
                _HYNCPMC = value;
                RaisePropertyChanged("HYNCPMC");
            }
        }
        /// <summary>
        /// L1 to L8 hold form columns as text. Any string, null or blank can be stored, and
        /// callers must parse the value before doing arithmetic.
        /// </summary>
        public string L1
        {
            get { return _L1; }
            set
            {
                _L1 = value;
                RaisePropertyChanged("L1");
            }
        }
        public string L2
        {
            get { return _L2; }
            set
            {
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }
        public string L3
        {
            get { return _L3; }
            set
            {
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }
        public string L4
        {
            get { return _L4; }
            set
            {
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }
        public string L5
        {
            get { return _L5; }
            set
            {
                _L5 = value;
                RaisePropertyChanged("L5");
            }
        }
        public string L6
        {
            get { return _L6; }
            set
            {
                _L6 = value;
                RaisePropertyChanged("L6");
            }
        }
        /// <summary>
        /// Reads and writes _L7 and raises the change as "TaxRate"; there is no L7 property, so
        /// code and bindings reach this column only through TaxRate.
        /// </summary>
        public string TaxRate
        {
            get { return _L7; }
            set
            {
                _L7 = value;
                RaisePropertyChanged("TaxRate");
            }
        }
        public string L8
        {
            get { return _L8; }
            set
            {
                _L8 = value;
                RaisePropertyChanged("L8");
            }
        }
        /// <summary>
        /// 产品序号
        /// </summary>
        public string XH
        {
            // A string, so ordering rows by it is textual: "10" sorts before "9" unless the caller
            // parses it first.
            get { return _XH; }
            set
            {
                _XH = value;
                RaisePropertyChanged("XH");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
