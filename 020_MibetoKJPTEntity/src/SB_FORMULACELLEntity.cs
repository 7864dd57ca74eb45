/*
 * Holds one record of the SB_FORMULACELL object as a data contract. It has eight members: three
 * nullable ints (Column, ID, Row) and five strings. Each is stored in a field and set through a
 * property that calls RaisePropertyChanged with the property's name. Nothing ties Row and Column
 * to the LOCATION string, so they can disagree.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_FORMULACELL（报表公式单元格）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_FORMULACELLEntity : BaseEntity
    {
        /// <summary>
        /// int? with no range check, so 0, negative numbers and null are all accepted.
        /// </summary>
        private int? _Column;
        [DataMember]
        public int? Column
        {
            get { return _Column; }
            set { _Column = value; RaisePropertyChanged("Column"); }
        }
        private string _F_FORMULA_ZJ;
        [DataMember]
        public string F_FORMULA_ZJ
        {
            get { return _F_FORMULA_ZJ; }
            set { _F_FORMULA_ZJ = value; RaisePropertyChanged("F_FORMULA_ZJ"); }
        }
        /// <summary>
        /// This member is serialized as HiddenAttributeName, while SB_FORMULAEntity names its
        /// member HIDDENATTRIBUTENAME. Data contract member names are case-sensitive, so the two do
        /// not map onto each other by name.
        /// </summary>
        private string _HiddenAttributeName;
        [DataMember]
        public string HiddenAttributeName
        {
            get { return _HiddenAttributeName; }
            set { _HiddenAttributeName = value; RaisePropertyChanged("HiddenAttributeName"); }
        }
        /// <summary>
        /// ID is a nullable int held beside the string ZJ. The class keeps no relation between the
        /// two.
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _LOCATION;
        [DataMember]
        public string LOCATION
        {
            get { return _LOCATION; }
            set { _LOCATION = value; RaisePropertyChanged("LOCATION"); }
        }
        private int? _Row;
        [DataMember]
        public int? Row
        {
            get { return _Row; }
            set { _Row = value; RaisePropertyChanged("Row"); }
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
    }
}
