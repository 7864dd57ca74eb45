/*
 * Holds one row tied to an F_MX1 string. It places an entry at Row and Column and carries
 * UserControlName, HiddenAttributeName, Location, DecimalDigits, XH and BZ. Every member is a
 * string, including Row, Column, DecimalDigits and XH. Callers must parse those before using them
 * as numbers, and nothing here rejects null or non-numeric text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_FormulaXML_MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_FormulaXML_MX2Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _F_MX1;
        [DataMember]
        public string F_MX1
        {
            get { return _F_MX1; }
            set { _F_MX1 = value; RaisePropertyChanged("F_MX1"); }
        }
        /// <summary>
        /// Row and Column are independent strings. No check here keeps them non-empty or within any
        /// range.
        /// </summary>
        private string _Row;
        [DataMember]
        public string Row
        {
            get { return _Row; }
            set { _Row = value; RaisePropertyChanged("Row"); }
        }
        private string _Column;
        [DataMember]
        public string Column
        {
            get { return _Column; }
            set { _Column = value; RaisePropertyChanged("Column"); }
        }
        private string _UserControlName;
        [DataMember]
        public string UserControlName
        {
            get { return _UserControlName; }
            set { _UserControlName = value; RaisePropertyChanged("UserControlName"); }
        }
        private string _HiddenAttributeName;
        [DataMember]
        public string HiddenAttributeName
        {
            get { return _HiddenAttributeName; }
            set { _HiddenAttributeName = value; RaisePropertyChanged("HiddenAttributeName"); }
        }
        private string _Location;
        [DataMember]
        public string Location
        {
            get { return _Location; }
            set { _Location = value; RaisePropertyChanged("Location"); }
        }
        /// <summary>
        /// DecimalDigits holds text, so a value such as "2" must go through int.Parse or similar
        /// first. An empty string or null would make that conversion fail.
        /// </summary>
        private string _DecimalDigits;
        [DataMember]
        public string DecimalDigits
        {
            get { return _DecimalDigits; }
            set { _DecimalDigits = value; RaisePropertyChanged("DecimalDigits"); }
        }
        /// <summary>
        /// XH is a string, so ordering by it compares text: "10" sorts before "9".
        /// </summary>
        private string _XH;
        [DataMember]
        public string XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
    }
}
