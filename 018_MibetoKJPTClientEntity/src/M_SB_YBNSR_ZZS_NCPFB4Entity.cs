using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Schedule-4 row. Its category list matches schedules 2 and 3, and its rate list is named
    /// L10List. Lists are rebuilt for every instance.
    /// </summary>
    public class M_SB_YBNSR_ZZS_NCPFB4Entity : BaseEntity
    {
        public M_SB_YBNSR_ZZS_NCPFB4Entity()
            : base()
        {
            // Add throws on a repeated key, so a duplicate code makes construction fail.
            CPMCList = new Dictionary<string, string>();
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

            // Four-decimal rate keys map to percent labels. For example, "0.1000" maps to "10%",
            // and 0.10 × 2000 = 200.
            L10List = new Dictionary<string, string>();
            // Unsorted insertion, and Dictionary enumeration order is not guaranteed. A bound list
            // may not appear in rate order.
            L10List.Add("0.1300", "13%");
            L10List.Add("0.1100", "11%");
            L10List.Add("0.1700", "17%");
            L10List.Add("0.1600", "16%");
            L10List.Add("0.1200", "12%");
            L10List.Add("0.1000", "10%");
        }

     #region  字段属性
        private Dictionary<string, string> _L10List;

        /// <summary>
        /// Changing entries inside the dictionary does not notify. Only assigning a new dictionary
        /// through this property does.
        /// </summary>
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
        /// Accepts any string, including one that is not a key of L10List. It is kept independent
        /// of L10Value.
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
        /// Not looked up in CPMCList or synced with CPMCValue.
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

        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {  
                _ReportItemCode = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }

        private string _ReportItemName;

        public string ReportItemName
        {
            get { return _ReportItemName; }
            set
            {  
                _ReportItemName = value;
                RaisePropertyChanged("ReportItemName");
            }
        }

        private string _ProductName;

        public string ProductName
        {
            get { return _ProductName; }
            set
            {  
                _ProductName = value;
                RaisePropertyChanged("ProductName");
            }
        }

        private string _OperationUnitCode;

        public string OperationUnitCode
        {
            get { return _OperationUnitCode; }
            set
            {  
                _OperationUnitCode = value;
                RaisePropertyChanged("OperationUnitCode");
            }
        }

        /// <summary>
        /// Null means unassigned, and it is distinct from 0.
        /// </summary>
        private Nullable<int> _OperationUnitSeq;

        public Nullable<int> OperationUnitSeq
        {
            get { return _OperationUnitSeq; }
            set
            {  
                _OperationUnitSeq = value;
                RaisePropertyChanged("OperationUnitSeq");
            }
        }

        private string _Line1;

        public string Line1
        {
            get { return _Line1; }
            set
            {  
                _Line1 = value;
                RaisePropertyChanged("Line1");
            }
        }

        /// <summary>
        /// Line10 and Line11 are declared right after Line1, but declaration order does not affect
        /// binding or notification.
        /// </summary>
        private string _Line10;

        public string Line10
        {
            get { return _Line10; }
            set
            {  
                _Line10 = value;
                // The literal must equal the property name for bindings to update.
                RaisePropertyChanged("Line10");
            }
        }

        /// <summary>
        /// Raw text like the other lines, with no validation of null, empty or malformed values.
        /// </summary>
        private string _Line11;

        public string Line11
        {
            get { return _Line11; }
            set
            {  
                _Line11 = value;
                RaisePropertyChanged("Line11");
            }
        }

        private string _Line2;

        public string Line2
        {
            get { return _Line2; }
            set
            {  
                _Line2 = value;
                RaisePropertyChanged("Line2");
            }
        }

        private string _Line3;

        public string Line3
        {
            get { return _Line3; }
            set
            {  
                _Line3 = value;
                RaisePropertyChanged("Line3");
            }
        }

        private string _Line4;

        public string Line4
        {
            get { return _Line4; }
            set
            {  
                _Line4 = value;
                RaisePropertyChanged("Line4");
            }
        }

        private string _Line5;

        public string Line5
        {
            get { return _Line5; }
            set
            {  
                _Line5 = value;
                RaisePropertyChanged("Line5");
            }
        }

        private string _Line6;

        public string Line6
        {
            get { return _Line6; }
            set
            {  
                _Line6 = value;
                RaisePropertyChanged("Line6");
            }
        }

        private string _Line7;

        public string Line7
        {
            get { return _Line7; }
            set
            {  
                _Line7 = value;
                RaisePropertyChanged("Line7");
            }
        }

        private string _Line8;

        public string Line8
        {
            get { return _Line8; }
            set
            {  
                _Line8 = value;
                RaisePropertyChanged("Line8");
            }
        }

        private string _Line9;

        public string Line9
        {
            get { return _Line9; }
            set
            {  
                _Line9 = value;
                RaisePropertyChanged("Line9");
            }
        }

        /// <summary>
        /// The column number is a string and is not range-checked.
        /// </summary>
        private string _ColumnNo;

        public string ColumnNo
        {
            get { return _ColumnNo; }
            set
            {  
                _ColumnNo = value;
                RaisePropertyChanged("ColumnNo");
            }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set
            {  
                _Description = value;
                RaisePropertyChanged("Description");
            }
        }

     #endregion
    }
}
