/*
 * Holds one record of the SB_FORMULA object as a data contract. It has sixteen members: twelve
 * strings, the nullable ints Row and Column, and the nullable shorts starnum and endnum. Each is
 * stored in a private field and set through a property that calls RaisePropertyChanged with its
 * own name. The class only carries these values. It does not evaluate MathematicalFormula, apply
 * ToolTipFormat, or check that the numeric members agree with each other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_FORMULA（报表公式）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_FORMULAEntity : BaseEntity
    {
        private string _Category;
        [DataMember]
        public string Category
        {
            get { return _Category; }
            set { _Category = value; RaisePropertyChanged("Category"); }
        }
        private int? _Column;
        [DataMember]
        public int? Column
        {
            get { return _Column; }
            set { _Column = value; RaisePropertyChanged("Column"); }
        }
        /// <summary>
        /// DecimalDigits is a string, so nothing here limits it to a digit count. "2" and "two" are
        /// stored alike, and any parsing is left to whatever reads the value.
        /// </summary>
        private string _DecimalDigits;
        [DataMember]
        public string DecimalDigits
        {
            get { return _DecimalDigits; }
            set { _DecimalDigits = value; RaisePropertyChanged("DecimalDigits"); }
        }
        private string _F_BBMB_ZJ;
        [DataMember]
        public string F_BBMB_ZJ
        {
            get { return _F_BBMB_ZJ; }
            set { _F_BBMB_ZJ = value; RaisePropertyChanged("F_BBMB_ZJ"); }
        }
        /// <summary>
        /// FormualType and JumpRowOrColunm are used verbatim as serialized names. Renaming either
        /// changes the contract as well as the string passed to RaisePropertyChanged.
        /// </summary>
        private string _FormualType;
        [DataMember]
        public string FormualType
        {
            get { return _FormualType; }
            set { _FormualType = value; RaisePropertyChanged("FormualType"); }
        }
        /// <summary>
        /// All capitals here, unlike HiddenAttributeName in SB_FORMULACELLEntity. Because member
        /// names are case-sensitive, this is a different serialized member.
        /// </summary>
        private string _HIDDENATTRIBUTENAME;
        [DataMember]
        public string HIDDENATTRIBUTENAME
        {
            get { return _HIDDENATTRIBUTENAME; }
            set { _HIDDENATTRIBUTENAME = value; RaisePropertyChanged("HIDDENATTRIBUTENAME"); }
        }
        private string _JumpRowOrColunm;
        [DataMember]
        public string JumpRowOrColunm
        {
            get { return _JumpRowOrColunm; }
            set { _JumpRowOrColunm = value; RaisePropertyChanged("JumpRowOrColunm"); }
        }
        private string _LOCATION;
        [DataMember]
        public string LOCATION
        {
            get { return _LOCATION; }
            set { _LOCATION = value; RaisePropertyChanged("LOCATION"); }
        }
        /// <summary>
        /// Stored as text only. This class neither parses nor checks the formula.
        /// </summary>
        private string _MathematicalFormula;
        [DataMember]
        public string MathematicalFormula
        {
            get { return _MathematicalFormula; }
            set { _MathematicalFormula = value; RaisePropertyChanged("MathematicalFormula"); }
        }
        /// <summary>
        /// Row and Column are nullable ints with no bounds. Nothing ties them to LOCATION.
        /// </summary>
        private int? _Row;
        [DataMember]
        public int? Row
        {
            get { return _Row; }
            set { _Row = value; RaisePropertyChanged("Row"); }
        }
        private string _ToolTip;
        [DataMember]
        public string ToolTip
        {
            get { return _ToolTip; }
            set { _ToolTip = value; RaisePropertyChanged("ToolTip"); }
        }
        private string _ToolTipFormat;
        [DataMember]
        public string ToolTipFormat
        {
            get { return _ToolTipFormat; }
            set { _ToolTipFormat = value; RaisePropertyChanged("ToolTipFormat"); }
        }
        private string _UserControlName;
        [DataMember]
        public string UserControlName
        {
            get { return _UserControlName; }
            set { _UserControlName = value; RaisePropertyChanged("UserControlName"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// starnum and endnum are nullable shorts (-32768 to 32767) that are set separately.
        /// Nothing enforces starnum &lt;= endnum, so starnum 10 with endnum 5 is stored as given.
        /// </summary>
        private short? _endnum;
        [DataMember]
        public short? endnum
        {
            get { return _endnum; }
            set { _endnum = value; RaisePropertyChanged("endnum"); }
        }
        private short? _starnum;
        [DataMember]
        public short? starnum
        {
            get { return _starnum; }
            set { _starnum = value; RaisePropertyChanged("starnum"); }
        }
    }
}
