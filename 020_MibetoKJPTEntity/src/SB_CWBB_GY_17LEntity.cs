using System;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_17L
    /// 表名：SB_CWBB_GY_17L
    /// 实体类
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SB_CWBB_GY_17LEntity : BaseEntity
    {
        /// <summary>
        /// One template row with seventeen text columns, Column1 to Column17; the 18L, 19L and 20L
        /// classes repeat this shape with more columns. Only members marked DataMember are
        /// serialized, so the private fields travel only through their properties.
        /// </summary>
        private string _PrimaryKey;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PrimaryKey
        {
            get { return _PrimaryKey; }
            // The field is written before the notification so a handler that reads PrimaryKey sees
            // the new value. The event is raised on every assignment, even when the value is the
            // same.
            set { _PrimaryKey = value; RaisePropertyChanged("PrimaryKey"); }
        }
        private string _CellCode;
        /// <summary>
        /// CZWDBH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CellCode
        {
            get { return _CellCode; }
            // The change is announced under this string, which must match the property name
            // exactly. A rename that leaves it behind stops bound screens from refreshing for this
            // member.
            set { _CellCode = value; RaisePropertyChanged("CellCode"); }
        }
        private Int16? _CellOrder;
        /// <summary>
        /// CZWDXH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int16? CellOrder
        {
            get { return _CellOrder; }
            // Null means no order was given and is distinct from 0. An Int16 holds only -32768 to
            // 32767, so a larger order cannot be stored here.
            set { _CellOrder = value; RaisePropertyChanged("CellOrder"); }
        }
        private string _TemplateName;
        /// <summary>
        /// 模板名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TemplateName
        {
            get { return _TemplateName; }
            set { _TemplateName = value; RaisePropertyChanged("TemplateName"); }
        }
        private string _FunctionKey;
        /// <summary>
        /// F_GNZJ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FunctionKey
        {
            get { return _FunctionKey; }
            set { _FunctionKey = value; RaisePropertyChanged("FunctionKey"); }
        }
        /// <summary>
        /// With no Order on DataMember, this class's members are written in alphabetical order:
        /// CellCode, CellOrder, Column1, Column10 … Column17, Column2 … Column9, then FunctionKey,
        /// PrimaryKey, TemplateName.
        /// </summary>
        private string _Column1;
        /// <summary>
        /// L1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column1
        {
            get { return _Column1; }
            // Deserialization sets members through these setters, so each one raises its
            // notification while the object is being read.
            set { _Column1 = value; RaisePropertyChanged("Column1"); }
        }
        private string _Column2;
        /// <summary>
        /// L2
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column2
        {
            get { return _Column2; }
            set { _Column2 = value; RaisePropertyChanged("Column2"); }
        }
        private string _Column3;
        /// <summary>
        /// L3
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column3
        {
            get { return _Column3; }
            set { _Column3 = value; RaisePropertyChanged("Column3"); }
        }
        private string _Column4;
        /// <summary>
        /// L4
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column4
        {
            get { return _Column4; }
            set { _Column4 = value; RaisePropertyChanged("Column4"); }
        }
        private string _Column5;
        /// <summary>
        /// L5
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column5
        {
            get { return _Column5; }
            set { _Column5 = value; RaisePropertyChanged("Column5"); }
        }
        private string _Column6;
        /// <summary>
        /// L6
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column6
        {
            get { return _Column6; }
            set { _Column6 = value; RaisePropertyChanged("Column6"); }
        }
        private string _Column7;
        /// <summary>
        /// L7
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column7
        {
            get { return _Column7; }
            set { _Column7 = value; RaisePropertyChanged("Column7"); }
        }
        private string _Column8;
        /// <summary>
        /// L8
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column8
        {
            get { return _Column8; }
            set { _Column8 = value; RaisePropertyChanged("Column8"); }
        }
        private string _Column9;
        /// <summary>
        /// L9
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column9
        {
            get { return _Column9; }
            set { _Column9 = value; RaisePropertyChanged("Column9"); }
        }
        private string _Column10;
        /// <summary>
        /// L10
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column10
        {
            get { return _Column10; }
            set { _Column10 = value; RaisePropertyChanged("Column10"); }
        }
        private string _Column11;
        /// <summary>
        /// L11
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column11
        {
            get { return _Column11; }
            set { _Column11 = value; RaisePropertyChanged("Column11"); }
        }
        private string _Column12;
        /// <summary>
        /// L12
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column12
        {
            get { return _Column12; }
            set { _Column12 = value; RaisePropertyChanged("Column12"); }
        }
        private string _Column13;
        /// <summary>
        /// L13
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column13
        {
            get { return _Column13; }
            set { _Column13 = value; RaisePropertyChanged("Column13"); }
        }
        private string _Column14;
        /// <summary>
        /// L14
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column14
        {
            get { return _Column14; }
            set { _Column14 = value; RaisePropertyChanged("Column14"); }
        }
        private string _Column15;
        /// <summary>
        /// L15
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column15
        {
            get { return _Column15; }
            set { _Column15 = value; RaisePropertyChanged("Column15"); }
        }
        private string _Column16;
        /// <summary>
        /// L16
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column16
        {
            get { return _Column16; }
            set { _Column16 = value; RaisePropertyChanged("Column16"); }
        }
        private string _Column17;
        /// <summary>
        /// L17
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column17
        {
            // No Name is given on DataMember, so the property name is the wire name. Renaming a
            // column changes the contract for both ends.
            get { return _Column17; }
            set { _Column17 = value; RaisePropertyChanged("Column17"); }
        }
    }
}
