/*
 * Holds one row as change-notifying properties and fills two lookup tables when constructed. Each
 * instance gets its own CPMCList of code-to-name pairs and an L10List mapping rate keys like
 * "0.1700" to labels like "17%". Each table has separate key and value strings, and nothing here
 * links those strings to the table. The row fields are ID, BBXMBH, BBXMMC, CPMC, CZWDBH, the
 * nullable int CZWDXH, L1 to L11, XH and ZJ. Every setter stores its value, then calls
 * RaisePropertyChanged with its own name, and no setter touches another property.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_YBNSR_ZZS_NCPFB4Entity : BaseEntity
    {
        public M_SB_YBNSR_ZZS_NCPFB4Entity()
            : base()
        {
            // The setter's notification fires while this dictionary is still empty. The Add calls
            // after it raise no further notice, because Dictionary has no change events.
            CPMCList = new Dictionary<string, string>();
            // A repeated key makes Add throw ArgumentException and the constructor fail. Keys are
            // matched as exact text, so "13300000" and "13300000 " would count as two distinct
            // keys.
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

            L10List = new Dictionary<string, string>();
            // Keys carry four decimals: L10List["0.1300"] returns "13%", while L10List["0.13"]
            // throws KeyNotFoundException. The entries are not in rate order.
            L10List.Add("0.1300", "13%");
            L10List.Add("0.1100", "11%");
            L10List.Add("0.1700", "17%");
            L10List.Add("0.1600", "16%");
            L10List.Add("0.1200", "12%");
            L10List.Add("0.1000", "10%");
        }

     #region  字段属性
        /// <summary>
        /// Assigning a new dictionary notifies under "L10List"; adding to or clearing the current
        /// one does not.
        /// </summary>
        private Dictionary<string, string> _L10List;

        public Dictionary<string, string> L10List
        {
            get { return _L10List; }
            set
            {  
                _L10List = value;
                RaisePropertyChanged("L10List");
            }
        }

        /// <summary>
        /// Stored as given; it is not checked against L10List and not copied into L10Value or L10.
        /// </summary>
        private string _L10Key;

        public string L10Key
        {
            get { return _L10Key; }
            set
            {  
                _L10Key = value;
                RaisePropertyChanged("L10Key");
            }
        }

        /// <summary>
        /// Showing the label for L10Key means indexing L10List with it, and this class does not do
        /// that lookup.
        /// </summary>
        private string _L10Value;

        public string L10Value
        {
            get { return _L10Value; }
            set
            {  
                _L10Value = value;
                RaisePropertyChanged("L10Value");
            }
        }

        /// <summary>
        /// Every new instance starts with the table its constructor built, and this setter is the
        /// only way to replace it.
        /// </summary>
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
        /// CPMCKey, CPMCValue and CPMC are three separate strings, so setting one leaves the other
        /// two unchanged.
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
        /// ID starts at 0 and cannot be null.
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

        /// <summary>
        /// BBXMBH and BBXMMC are separate strings, and neither is derived from the other.
        /// </summary>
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
        /// CPMC is stored as given, so it may or may not match a CPMCList key or name.
        /// </summary>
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
        /// Nullable, so it is null on a new row, unlike ID, which starts at 0.
        /// </summary>
        private Nullable<int> _CZWDXH;

        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {  
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// L1 to L11 are independent strings. No line is computed from the others here, and none is
        /// checked for numeric form.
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

        /// <summary>
        /// L10 and L11 are declared right after L1, but declaration order does not affect
        /// binding or notification.
        /// </summary>
        private string _L10;

        public string L10
        {
            get { return _L10; }
            set
            {  
                _L10 = value;
                RaisePropertyChanged("L10");
            }
        }

        /// <summary>
        /// Plain text like L10, set and notified on its own.
        /// </summary>
        private string _L11;

        public string L11
        {
            get { return _L11; }
            set
            {  
                _L11 = value;
                RaisePropertyChanged("L11");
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

        private string _L5;

        public string L5
        {
            get { return _L5; }
            set
            {  
                _L5 = value;
                RaisePropertyChanged("L5");
            }
        }

        private string _L6;

        public string L6
        {
            get { return _L6; }
            set
            {  
                _L6 = value;
                RaisePropertyChanged("L6");
            }
        }

        private string _L7;

        public string L7
        {
            get { return _L7; }
            set
            {  
                _L7 = value;
                RaisePropertyChanged("L7");
            }
        }

        /// <summary>
        /// Each assignment notifies under its own name, including one that repeats the same text.
        /// </summary>
        private string _L8;

        public string L8
        {
            get { return _L8; }
            set
            {  
                _L8 = value;
                RaisePropertyChanged("L8");
            }
        }

        private string _L9;

        public string L9
        {
            get { return _L9; }
            set
            {  
                _L9 = value;
                RaisePropertyChanged("L9");
            }
        }

        /// <summary>
        /// XH is text, so ordering by it puts "10" before "2".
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
        /// ZJ is not summed from the L lines; it holds whatever was last assigned.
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
