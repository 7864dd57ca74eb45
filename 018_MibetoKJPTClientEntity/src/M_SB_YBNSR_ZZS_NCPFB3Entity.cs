/*
 * Holds one row as change-notifying properties and fills two lookup tables when constructed. The
 * constructor gives each instance its own CPMCList of code-to-name pairs and an L1List mapping
 * rate keys like "0.1100" to labels like "11%". Each table has separate key and value strings
 * beside it. The row fields are ID, BBXMBH, BBXMMC, DetailSeq, CPMC, CZWDBH, L1 to L4, XH and ZJ.
 * Every setter stores its value first, then calls RaisePropertyChanged with its own name, and none
 * changes another property.
 */
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_YBNSR_ZZS_NCPFB3Entity : BaseEntity
    {
        public M_SB_YBNSR_ZZS_NCPFB3Entity():base()
        {
            // Assigning through the setter raises the notification while the dictionary is still
            // empty. The Add calls that follow raise none, since Dictionary has no change events.
            CPMCList = new Dictionary<string, string>();
            // Each Add throws ArgumentException if its key is already present, so a duplicated
            // code stops the constructor and no instance is created.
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

            L1List = new Dictionary<string, string>();
            // Six rates keyed by four-decimal strings, and lookups must use the same text: "0.16"
            // finds nothing, while "0.1600" yields "16%".
            L1List.Add("0.1300", "13%");
            L1List.Add("0.1100", "11%");
            L1List.Add("0.1700", "17%");
            L1List.Add("0.1600", "16%");
            L1List.Add("0.1200", "12%");
            L1List.Add("0.1000", "10%");
        }

     #region  字段属性
        /// <summary>
        /// Swapping in a new dictionary notifies; changing the current dictionary in place does
        /// not.
        /// </summary>
        private Dictionary<string, string> _L1List;

        public Dictionary<string, string> L1List
        {
            get { return _L1List; }
            set
            {  
                _L1List = value;
                RaisePropertyChanged("L1List");
            }
        }

        /// <summary>
        /// L1Key and L1Value are stored as given. Nothing here checks L1Key against L1List, derives
        /// L1Value from it, or writes either one into L1.
        /// </summary>
        private string _L1Key;

        public string L1Key
        {
            get { return _L1Key; }
            set
            {  
                _L1Key = value;
                RaisePropertyChanged("L1Key");
            }
        }

        private string _L1Value;

        public string L1Value
        {
            get { return _L1Value; }
            set
            {  
                _L1Value = value;
                RaisePropertyChanged("L1Value");
            }
        }

        private Dictionary<string, string> _CPMCList;

        public Dictionary<string, string> CPMCList
        {
            get { return _CPMCList; }
            set
            {  
                _CPMCList = value;
                RaisePropertyChanged("CPMCList");
            }
        }

        /// <summary>
        /// The same holds for the product pair: CPMCKey is not looked up in CPMCList and does not
        /// set CPMCValue or CPMC.
        /// </summary>
        private string _CPMCKey;

        public string CPMCKey
        {
            get { return _CPMCKey; }
            set
            {  
                _CPMCKey = value;
                RaisePropertyChanged("CPMCKey");
            }
        }

        private string _CPMCValue;

        public string CPMCValue
        {
            get { return _CPMCValue; }
            set
            {  
                _CPMCValue = value;
                RaisePropertyChanged("CPMCValue");
            }
        }

        /// <summary>
        /// Non-nullable, so it reads 0 until assigned. This row has no CZWDXH field.
        /// </summary>
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set
            {  
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        private string _BBXMBH;

        public string BBXMBH
        {
            get { return _BBXMBH; }
            set
            {  
                _BBXMBH = value;
                RaisePropertyChanged("BBXMBH");
            }
        }

        private string _BBXMMC;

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
        /// DetailSeq is a string, so "10" orders before "2" when rows are sorted by it as text.
        /// </summary>
        private string _DetailSeq;

        public string DetailSeq
        {
            get { return _DetailSeq; }
            set
            {  
                _DetailSeq = value;
                RaisePropertyChanged("DetailSeq");
            }
        }

        private string _CPMC;

        public string CPMC
        {
            get { return _CPMC; }
            set
            {  
                _CPMC = value;
                RaisePropertyChanged("CPMC");
            }
        }

        private string _CZWDBH;

        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {  
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// L1 is plain text with no tie to L1List, so it can hold a value that is not one of that
        /// table's keys.
        /// </summary>
        private string _L1;

        public string L1
        {
            get { return _L1; }
            set
            {  
                _L1 = value;
                RaisePropertyChanged("L1");
            }
        }

        private string _L2;

        public string L2
        {
            get { return _L2; }
            set
            {  
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }

        private string _L3;

        public string L3
        {
            get { return _L3; }
            set
            {  
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }

        private string _L4;

        public string L4
        {
            get { return _L4; }
            set
            {  
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }

        /// <summary>
        /// Each assignment notifies, whether or not the text changed.
        /// </summary>
        private string _XH;

        public string XH
        {
            get { return _XH; }
            set
            {  
                _XH = value;
                RaisePropertyChanged("XH");
            }
        }

        /// <summary>
        /// ZJ is text like the rest, and nothing in this class sums L1 to L4 into it.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set
            {  
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

     #endregion
    }
}
