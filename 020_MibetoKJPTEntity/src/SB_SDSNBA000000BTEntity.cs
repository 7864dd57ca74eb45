/*
 * Holds one row of twenty-six values as a data contract. Its members mix strings, nullable shorts,
 * a nullable int, nullable doubles and a nullable DateTime. Every property is a [DataMember] whose
 * setter stores the value and then raises RaisePropertyChanged under its own name, and
 * deserialization fills them through those setters. The CZWDBH, CZWDXH, BBXMBM, BBXMMC, SBLX, GXR
 * and GXSJ members recur with the same types in the SB_SDSNBA000000MX1 and MX2 entities.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA000000BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA000000BTEntity : BaseEntity
    {
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _CHCBJSFF207;
        [DataMember]
        public string CHCBJSFF207
        {
            get { return _CHCBJSFF207; }
            set { _CHCBJSFF207 = value; RaisePropertyChanged("CHCBJSFF207"); }
        }
        /// <summary>
        /// The numeric suffix is part of each member name and so part of its serialized name.
        /// Changing a suffix breaks compatibility with data already written.
        /// </summary>
        private short? _CSGJFXZHJZHY107;
        [DataMember]
        public short? CSGJFXZHJZHY107
        {
            get { return _CSGJFXZHJZHY107; }
            set { _CSGJFXZHJZHY107 = value; RaisePropertyChanged("CSGJFXZHJZHY107"); }
        }
        /// <summary>
        /// CYRS104 is the only int? member, and the other whole-number members are short?, which
        /// holds -32768 to 32767. A larger int must be cast by the caller, and in an unchecked
        /// context it wraps; for example, 40000 becomes -25536.
        /// </summary>
        private int? _CYRS104;
        [DataMember]
        public int? CYRS104
        {
            get { return _CYRS104; }
            set { _CYRS104 = value; RaisePropertyChanged("CYRS104"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is nullable, so an unset value is null rather than 0. Code that sorts or compares
        /// by it has to decide where nulls go.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GDZCZJFF206;
        [DataMember]
        public string GDZCZJFF206
        {
            get { return _GDZCZJFF206; }
            set { _GDZCZJFF206 = value; RaisePropertyChanged("GDZCZJFF206"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private short? _HZNSQY101;
        [DataMember]
        public short? HZNSQY101
        {
            get { return _HZNSQY101; }
            set { _HZNSQY101 = value; RaisePropertyChanged("HZNSQY101"); }
        }
        private short? _HZSSHSFF208;
        [DataMember]
        public short? HZSSHSFF208
        {
            get { return _HZSSHSFF208; }
            set { _HZSSHSFF208 = value; RaisePropertyChanged("HZSSHSFF208"); }
        }
        private short? _JWGLJY108;
        [DataMember]
        public short? JWGLJY108
        {
            get { return _JWGLJY108; }
            set { _JWGLJY108 = value; RaisePropertyChanged("JWGLJY108"); }
        }
        private short? _JWZZKGJMQY106;
        [DataMember]
        public short? JWZZKGJMQY106
        {
            get { return _JWZZKGJMQY106; }
            set { _JWZZKGJMQY106 = value; RaisePropertyChanged("JWZZKGJMQY106"); }
        }
        /// <summary>
        /// JZBWB204, like the other short? members here, accepts null or any value in the short
        /// range. No set of allowed values is enforced.
        /// </summary>
        private short? _JZBWB204;
        [DataMember]
        public short? JZBWB204
        {
            get { return _JZBWB204; }
            set { _JZBWB204 = value; RaisePropertyChanged("JZBWB204"); }
        }
        private string _KJDACFD202;
        [DataMember]
        public string KJDACFD202
        {
            get { return _KJDACFD202; }
            set { _KJDACFD202 = value; RaisePropertyChanged("KJDACFD202"); }
        }
        private string _KJHSRJ203;
        [DataMember]
        public string KJHSRJ203
        {
            get { return _KJHSRJ203; }
            set { _KJHSRJ203 = value; RaisePropertyChanged("KJHSRJ203"); }
        }
        private short? _KJZCHGJSFSSBH205;
        [DataMember]
        public short? KJZCHGJSFSSBH205
        {
            get { return _KJZCHGJSFSSBH205; }
            set { _KJZCHGJSFSSBH205 = value; RaisePropertyChanged("KJZCHGJSFSSBH205"); }
        }
        private short? _SBLX;
        [DataMember]
        public short? SBLX
        {
            get { return _SBLX; }
            set { _SBLX = value; RaisePropertyChanged("SBLX"); }
        }
        private short? _SDSKJHSFF209;
        [DataMember]
        public short? SDSKJHSFF209
        {
            get { return _SDSKJHSFF209; }
            set { _SDSKJHSFF209 = value; RaisePropertyChanged("SDSKJHSFF209"); }
        }
        private short? _SSGS109;
        [DataMember]
        public short? SSGS109
        {
            get { return _SSGS109; }
            set { _SSGS109 = value; RaisePropertyChanged("SSGS109"); }
        }
        /// <summary>
        /// SSHYMXDM103 and the string members with suffixes 201, 202, 203, 206 and 207 accept any
        /// text, including null and empty.
        /// </summary>
        private string _SSHYMXDM103;
        [DataMember]
        public string SSHYMXDM103
        {
            get { return _SSHYMXDM103; }
            set { _SSHYMXDM103 = value; RaisePropertyChanged("SSHYMXDM103"); }
        }
        private string _SYDKJZZHKJZD201;
        [DataMember]
        public string SYDKJZZHKJZD201
        {
            get { return _SYDKJZZHKJZD201; }
            set { _SYDKJZZHKJZD201 = value; RaisePropertyChanged("SYDKJZZHKJZD201"); }
        }
        /// <summary>
        /// ZCZB102 and ZCZE105 are double?, the only floating-point members here, so 0.1 is stored
        /// as its nearest binary value. Moving one into a decimal?, such as the JE members of the
        /// SB_SDSNBA100000 and 1010x0 entities, takes an explicit conversion.
        /// </summary>
        private double? _ZCZB102;
        [DataMember]
        public double? ZCZB102
        {
            get { return _ZCZB102; }
            set { _ZCZB102 = value; RaisePropertyChanged("ZCZB102"); }
        }
        private double? _ZCZE105;
        [DataMember]
        public double? ZCZE105
        {
            get { return _ZCZE105; }
            set { _ZCZE105 = value; RaisePropertyChanged("ZCZE105"); }
        }
        /// <summary>
        /// ZJ is declared last but serializes by alphabetical position like the rest. Its setter,
        /// like every other, notifies on each assignment.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
