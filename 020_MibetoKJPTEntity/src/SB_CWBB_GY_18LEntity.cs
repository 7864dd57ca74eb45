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
        /// Same row shape as the 17-column class with one more text column, L1 to L18.
        /// The DataContract has no Name or Namespace, so the contract name comes from the class
        /// name and its namespace.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// 主键
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // Assigning the field first lets a handler reading ZJ during the event get the
            // new value. Nothing compares old and new, so setting the same value raises the event
            // again.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _CZWDBH;
        /// <summary>
        /// CZWDBH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            // The literal names the property for bindings and is not checked against it, so a
            // rename must change it too.
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private Int16? _CZWDXH;
        /// <summary>
        /// CZWDXH
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int16? CZWDXH
        {
            get { return _CZWDXH; }
            // Nullable: null is a separate state from 0, and the range is -32768 to 32767. Any
            // caller converting a wider number must keep it in range.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _MBMC;
        /// <summary>
        /// 模板名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string MBMC
        {
            get { return _MBMC; }
            set { _MBMC = value; RaisePropertyChanged("MBMC"); }
        }
        private string _F_GNZJ;
        /// <summary>
        /// F_GNZJ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        /// <summary>
        /// Members without an Order are serialized alphabetically by name, so L10 through
        /// L18 come before L2: L1, L10, …, L18, L2, …, L9.
        /// </summary>
        private string _L1;
        /// <summary>
        /// L1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L1
        {
            get { return _L1; }
            // The serializer fills members through their setters, so reading an instance raises
            // one notification per member.
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }
        private string _L2;
        /// <summary>
        /// L2
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }
        private string _L3;
        /// <summary>
        /// L3
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
        private string _L4;
        /// <summary>
        /// L4
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("L4"); }
        }
        private string _L5;
        /// <summary>
        /// L5
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("L5"); }
        }
        private string _L6;
        /// <summary>
        /// L6
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("L6"); }
        }
        private string _L7;
        /// <summary>
        /// L7
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L7
        {
            get { return _L7; }
            set { _L7 = value; RaisePropertyChanged("L7"); }
        }
        private string _L8;
        /// <summary>
        /// L8
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
        private string _L9;
        /// <summary>
        /// L9
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L9
        {
            get { return _L9; }
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
        private string _L10;
        /// <summary>
        /// L10
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L10
        {
            get { return _L10; }
            set { _L10 = value; RaisePropertyChanged("L10"); }
        }
        private string _L11;
        /// <summary>
        /// L11
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L11
        {
            get { return _L11; }
            set { _L11 = value; RaisePropertyChanged("L11"); }
        }
        private string _L12;
        /// <summary>
        /// L12
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L12
        {
            get { return _L12; }
            set { _L12 = value; RaisePropertyChanged("L12"); }
        }
        private string _L13;
        /// <summary>
        /// L13
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L13
        {
            get { return _L13; }
            set { _L13 = value; RaisePropertyChanged("L13"); }
        }
        private string _L14;
        /// <summary>
        /// L14
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L14
        {
            get { return _L14; }
            set { _L14 = value; RaisePropertyChanged("L14"); }
        }
        private string _L15;
        /// <summary>
        /// L15
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L15
        {
            get { return _L15; }
            set { _L15 = value; RaisePropertyChanged("L15"); }
        }
        private string _L16;
        /// <summary>
        /// L16
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L16
        {
            get { return _L16; }
            set { _L16 = value; RaisePropertyChanged("L16"); }
        }
        private string _L17;
        /// <summary>
        /// L17
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L17
        {
            get { return _L17; }
            set { _L17 = value; RaisePropertyChanged("L17"); }
        }
        private string _L18;
        /// <summary>
        /// L18
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string L18
        {
            get { return _L18; }
            // L18 is the last column of this class. The property name doubles as the
            // serialized name, since DataMember sets no Name.
            set { _L18 = value; RaisePropertyChanged("L18"); }
        }
    }
}
