/*
 * Represents one record of twenty-seven serializable values: CZWDBH, the nullable short CZWDXH,
 * F_GNZJ, twenty-two text columns L1 to L22, MBMC and ZJ. Each property is backed by a private
 * field, returns it on read, and on write stores the value and then calls RaisePropertyChanged
 * from BaseEntity with the property's name. Data flows in through assignment or deserialization
 * and out through reads or serialization. Instances share nothing, and no sequence of calls is
 * required.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_GY_22L
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_CWBB_GY_22LEntity : BaseEntity
    {
        private string _CZWDBH;
        /// <summary>
        /// With no Name given, the element name in serialized data is the property name itself, so
        /// renaming CZWDBH breaks compatibility with existing data.
        /// </summary>
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            // The notified name is typed as a literal, and the compiler does not link it to the
            // property; it must match by hand.
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Holds a short or null. Assigned values stay within -32768 to 32767, and null means no
        /// value was set or read.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _F_GNZJ;
        [DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        private string _L1;
        [DataMember]
        public string L1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }
        private string _L10;
        [DataMember]
        public string L10
        {
            get { return _L10; }
            set { _L10 = value; RaisePropertyChanged("L10"); }
        }
        private string _L11;
        [DataMember]
        public string L11
        {
            get { return _L11; }
            set { _L11 = value; RaisePropertyChanged("L11"); }
        }
        private string _L12;
        [DataMember]
        public string L12
        {
            get { return _L12; }
            set { _L12 = value; RaisePropertyChanged("L12"); }
        }
        private string _L13;
        [DataMember]
        public string L13
        {
            get { return _L13; }
            set { _L13 = value; RaisePropertyChanged("L13"); }
        }
        private string _L14;
        [DataMember]
        public string L14
        {
            get { return _L14; }
            set { _L14 = value; RaisePropertyChanged("L14"); }
        }
        private string _L15;
        [DataMember]
        public string L15
        {
            get { return _L15; }
            set { _L15 = value; RaisePropertyChanged("L15"); }
        }
        private string _L16;
        [DataMember]
        public string L16
        {
            get { return _L16; }
            set { _L16 = value; RaisePropertyChanged("L16"); }
        }
        private string _L17;
        [DataMember]
        public string L17
        {
            get { return _L17; }
            set { _L17 = value; RaisePropertyChanged("L17"); }
        }
        private string _L18;
        [DataMember]
        public string L18
        {
            get { return _L18; }
            set { _L18 = value; RaisePropertyChanged("L18"); }
        }
        private string _L19;
        [DataMember]
        public string L19
        {
            get { return _L19; }
            set { _L19 = value; RaisePropertyChanged("L19"); }
        }
        /// <summary>
        /// L2 is declared after L19 and before L20. 'L19' sorts lower because '1' &lt; '2', and
        /// 'L2' sorts before 'L20' as its shorter prefix.
        /// </summary>
        private string _L2;
        [DataMember]
        public string L2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }
        private string _L20;
        [DataMember]
        public string L20
        {
            get { return _L20; }
            set { _L20 = value; RaisePropertyChanged("L20"); }
        }
        private string _L21;
        [DataMember]
        public string L21
        {
            get { return _L21; }
            set { _L21 = value; RaisePropertyChanged("L21"); }
        }
        /// <summary>
        /// L22 is the last name starting with 'L2'. It comes after L21 because '2' &gt; '1' at the
        /// third character, and before L3.
        /// </summary>
        private string _L22;
        [DataMember]
        public string L22
        {
            get { return _L22; }
            set { _L22 = value; RaisePropertyChanged("L22"); }
        }
        private string _L3;
        [DataMember]
        public string L3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
        private string _L4;
        [DataMember]
        public string L4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("L4"); }
        }
        private string _L5;
        [DataMember]
        public string L5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("L5"); }
        }
        private string _L6;
        [DataMember]
        public string L6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("L6"); }
        }
        private string _L7;
        [DataMember]
        public string L7
        {
            get { return _L7; }
            set { _L7 = value; RaisePropertyChanged("L7"); }
        }
        private string _L8;
        [DataMember]
        public string L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
        private string _L9;
        [DataMember]
        public string L9
        {
            get { return _L9; }
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
        private string _MBMC;
        [DataMember]
        public string MBMC
        {
            get { return _MBMC; }
            set { _MBMC = value; RaisePropertyChanged("MBMC"); }
        }
        /// <summary>
        /// IsRequired is not set on any member, so input missing ZJ or any other element still
        /// deserializes, leaving that property null.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // RaisePropertyChanged is called on every assignment, even when the value is the same
            // as before.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
