using System;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_18L
    /// 表名：SB_CWBB_GY_18L
    /// 实体类
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SB_CWBB_GY_18LEntity : BaseEntity
    {
        /// <summary>
        /// Same row shape as the 17-column class with one more text column, Column1 to Column18.
        /// The DataContract has no Name or Namespace, so the contract name comes from the class
        /// name and its namespace.
        /// </summary>
        private string _PrimaryKey;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PrimaryKey
        {
            get { return _PrimaryKey; }
            // Assigning the field first lets a handler reading PrimaryKey during the event get the
            // new value. Nothing compares old and new, so setting the same value raises the event
            // again.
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
            // The literal names the property for bindings and is not checked against it, so a
            // rename must change it too.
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
            // Nullable: null is a separate state from 0, and the range is -32768 to 32767. Any
            // caller converting a wider number must keep it in range.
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
        /// Members without an Order are serialized alphabetically by name, so Column10 through
        /// Column18 come before Column2: Column1, Column10, …, Column18, Column2, …, Column9.
        /// </summary>
        private string _Column1;
        /// <summary>
        /// L1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column1
        {
            get { return _Column1; }
            // The serializer fills members through their setters, so reading an instance raises
            // one notification per member.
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
            get { return _Column17; }
            set { _Column17 = value; RaisePropertyChanged("Column17"); }
        }
        private string _Column18;
        /// <summary>
        /// L18
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Column18
        {
            get { return _Column18; }
            // Column18 is the last column of this class. The property name doubles as the
            // serialized name, since DataMember sets no Name.
            set { _Column18 = value; RaisePropertyChanged("Column18"); }
        }
    }
}
