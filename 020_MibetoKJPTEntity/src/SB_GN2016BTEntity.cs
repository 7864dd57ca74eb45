/*
 * Holds one SB_GN2016BT record as a serializable data contract that carries values and raises
 * notifications, with no logic of its own. Each public property is a [DataMember] over a private
 * backing field. Each setter stores the new value and then calls RaisePropertyChanged, which comes
 * from BaseEntity, with the property's name as a string literal. No setter validates, converts or
 * compares, so null, empty strings and any in-range number are accepted as given, and properties
 * can be set in any order. Only the properties reach the serializer, because the
 * underscore-prefixed fields carry no DataMember attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016BTEntity : BaseEntity
    {
        /// <summary>
        /// ZJ and every other member use DataMember with no Name or Order. The serialized name is
        /// therefore the property name, and DataContractSerializer writes members in ordinal
        /// alphabetical order rather than declaration order. ZJ is declared first here but is
        /// written last, after ZCZE105, so renaming a property changes both the contract and the
        /// member's position in the output.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // The setter assigns before it notifies, so a handler that reads ZJ during the
            // notification sees the new value. The literal "ZJ" must be edited by hand if the
            // property is renamed, or notifications will name a property that no longer exists.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is a short?, so any value must fit between -32768 and 32767. An int such as 40000
        /// needs an explicit cast, and in the default unchecked context it silently becomes -25536
        /// (40000 - 65536).
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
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
        private short? _SBLX;
        [DataMember]
        public short? SBLX
        {
            get { return _SBLX; }
            set { _SBLX = value; RaisePropertyChanged("SBLX"); }
        }
        private string _NSRMC101;
        [DataMember]
        public string NSRMC101
        {
            get { return _NSRMC101; }
            set { _NSRMC101 = value; RaisePropertyChanged("NSRMC101"); }
        }
        private string _NSRSBH102;
        [DataMember]
        public string NSRSBH102
        {
            get { return _NSRSBH102; }
            set { _NSRSBH102 = value; RaisePropertyChanged("NSRSBH102"); }
        }
        private string _SSHYMXDM103;
        [DataMember]
        public string SSHYMXDM103
        {
            get { return _SSHYMXDM103; }
            set { _SSHYMXDM103 = value; RaisePropertyChanged("SSHYMXDM103"); }
        }
        /// <summary>
        /// CYRS104 and ZCZE105 are declared as strings, not numbers. The class accepts any text,
        /// including an empty string, and neither parses nor range-checks it.
        /// </summary>
        private string _CYRS104;
        [DataMember]
        public string CYRS104
        {
            get { return _CYRS104; }
            set { _CYRS104 = value; RaisePropertyChanged("CYRS104"); }
        }
        private string _ZCZE105;
        [DataMember]
        public string ZCZE105
        {
            get { return _ZCZE105; }
            set { _ZCZE105 = value; RaisePropertyChanged("ZCZE105"); }
        }
        private string _JWZZKGJMQY106;
        [DataMember]
        public string JWZZKGJMQY106
        {
            get { return _JWZZKGJMQY106; }
            set { _JWZZKGJMQY106 = value; RaisePropertyChanged("JWZZKGJMQY106"); }
        }
        private string _CSGJFXZHJZHY107;
        [DataMember]
        public string CSGJFXZHJZHY107
        {
            get { return _CSGJFXZHJZHY107; }
            set { _CSGJFXZHJZHY107 = value; RaisePropertyChanged("CSGJFXZHJZHY107"); }
        }
        private string _JWGLJY108;
        [DataMember]
        public string JWGLJY108
        {
            get { return _JWGLJY108; }
            set { _JWGLJY108 = value; RaisePropertyChanged("JWGLJY108"); }
        }
        private string _SSGS109;
        [DataMember]
        public string SSGS109
        {
            get { return _SSGS109; }
            set { _SSGS109 = value; RaisePropertyChanged("SSGS109"); }
        }
        private string _SYDKJZZHKJZD201;
        [DataMember]
        public string SYDKJZZHKJZD201
        {
            get { return _SYDKJZZHKJZD201; }
            set { _SYDKJZZHKJZD201 = value; RaisePropertyChanged("SYDKJZZHKJZD201"); }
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
        /// <summary>
        /// JZBWB204 is a double?, unlike the string members around it, so it carries a binary
        /// floating-point value. For example, 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3,
        /// so code that compares it should allow for that rounding, and code filling it from text
        /// must parse first.
        /// </summary>
        private double? _JZBWB204;
        [DataMember]
        public double? JZBWB204
        {
            get { return _JZBWB204; }
            set { _JZBWB204 = value; RaisePropertyChanged("JZBWB204"); }
        }
        private string _KJZCHGJSFSSBH205;
        [DataMember]
        public string KJZCHGJSFSSBH205
        {
            get { return _KJZCHGJSFSSBH205; }
            set { _KJZCHGJSFSSBH205 = value; RaisePropertyChanged("KJZCHGJSFSSBH205"); }
        }
        /// <summary>
        /// GDZCZJFF206 is also a double?, while its neighbours ending 205 and 207 are strings, so
        /// copying values between these members needs a conversion in each direction.
        /// </summary>
        private double? _GDZCZJFF206;
        [DataMember]
        public double? GDZCZJFF206
        {
            get { return _GDZCZJFF206; }
            set { _GDZCZJFF206 = value; RaisePropertyChanged("GDZCZJFF206"); }
        }
        private string _CHCBJSFF207;
        [DataMember]
        public string CHCBJSFF207
        {
            get { return _CHCBJSFF207; }
            set { _CHCBJSFF207 = value; RaisePropertyChanged("CHCBJSFF207"); }
        }
        private string _HZSSHSFF208;
        [DataMember]
        public string HZSSHSFF208
        {
            get { return _HZSSHSFF208; }
            set { _HZSSHSFF208 = value; RaisePropertyChanged("HZSSHSFF208"); }
        }
        private string _SDSKJHSFF209;
        [DataMember]
        public string SDSKJHSFF209
        {
            get { return _SDSKJHSFF209; }
            set { _SDSKJHSFF209 = value; RaisePropertyChanged("SDSKJHSFF209"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        /// <summary>
        /// QYMC is typed short? although most members here are strings. It can hold only whole
        /// numbers in the short range or null, and text cannot be assigned to it without parsing.
        /// </summary>
        private short? _QYMC;
        [DataMember]
        public short? QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _SSKSSJ;
        [DataMember]
        public string SSKSSJ
        {
            get { return _SSKSSJ; }
            set { _SSKSSJ = value; RaisePropertyChanged("SSKSSJ"); }
        }
        private short? _SSJZRQ;
        [DataMember]
        public short? SSJZRQ
        {
            get { return _SSJZRQ; }
            set { _SSJZRQ = value; RaisePropertyChanged("SSJZRQ"); }
        }
        private string _GXJSQYZSBH;
        [DataMember]
        public string GXJSQYZSBH
        {
            get { return _GXJSQYZSBH; }
            set { _GXJSQYZSBH = value; RaisePropertyChanged("GXJSQYZSBH"); }
        }
        private string _GXJSQYZSQDSJ;
        [DataMember]
        public string GXJSQYZSQDSJ
        {
            get { return _GXJSQYZSQDSJ; }
            set { _GXJSQYZSQDSJ = value; RaisePropertyChanged("GXJSQYZSQDSJ"); }
        }
        private string _CPFWSYGDDFW;
        [DataMember]
        public string CPFWSYGDDFW
        {
            get { return _CPFWSYGDDFW; }
            set { _CPFWSYGDDFW = value; RaisePropertyChanged("CPFWSYGDDFW"); }
        }
        private short? _SFFSZDAQZLSG;
        [DataMember]
        public short? SFFSZDAQZLSG
        {
            get { return _SFFSZDAQZLSG; }
            set { _SFFSZDAQZLSG = value; RaisePropertyChanged("SFFSZDAQZLSG"); }
        }
        private string _SDYHJDWFWGXW;
        [DataMember]
        public string SDYHJDWFWGXW
        {
            get { return _SDYHJDWFWGXW; }
            set { _SDYHJDWFWGXW = value; RaisePropertyChanged("SDYHJDWFWGXW"); }
        }
        private string _SFFSTPSXW;
        [DataMember]
        public string SFFSTPSXW
        {
            get { return _SFFSTPSXW; }
            set { _SFFSTPSXW = value; RaisePropertyChanged("SFFSTPSXW"); }
        }
        /// <summary>
        /// QYCLRQ, RJQYZSQDRQ, RJQYRDZSBH and RJCPDJZSBH are all short? as well. The class applies
        /// no check between them, and each accepts null on its own.
        /// </summary>
        private short? _QYCLRQ;
        [DataMember]
        public short? QYCLRQ
        {
            get { return _QYCLRQ; }
            set { _QYCLRQ = value; RaisePropertyChanged("QYCLRQ"); }
        }
        private short? _RJQYZSQDRQ;
        [DataMember]
        public short? RJQYZSQDRQ
        {
            get { return _RJQYZSQDRQ; }
            set { _RJQYZSQDRQ = value; RaisePropertyChanged("RJQYZSQDRQ"); }
        }
        private short? _RJQYRDZSBH;
        [DataMember]
        public short? RJQYRDZSBH
        {
            get { return _RJQYRDZSBH; }
            set { _RJQYRDZSBH = value; RaisePropertyChanged("RJQYRDZSBH"); }
        }
        private short? _RJCPDJZSBH;
        [DataMember]
        public short? RJCPDJZSBH
        {
            get { return _RJCPDJZSBH; }
            set { _RJCPDJZSBH = value; RaisePropertyChanged("RJCPDJZSBH"); }
        }
        /// <summary>
        /// BZ here is a short?, while the BZ members of the other SB_GN2016 classes are strings.
        /// The same member name therefore has different contract types, and a value cannot move
        /// between them without conversion.
        /// </summary>
        private short? _BZ;
        [DataMember]
        public short? BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is a DateTime?, and a null is emitted as an explicit nil element because
        /// EmitDefaultValue is left at its default of true. This holds for every nullable member in
        /// this class.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private short? _TBZT;
        [DataMember]
        public short? TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
        /// <summary>
        /// G113010_HFSM and G113020_HFSM are declared last, but in ordinal order a digit sorts
        /// before any letter. They are therefore written ahead of GDZCZJFF206, GXJSQYZSBH and GXR.
        /// </summary>
        private string _G113010_HFSM;
        [DataMember]
        public string G113010_HFSM
        {
            get { return _G113010_HFSM; }
            set { _G113010_HFSM = value; RaisePropertyChanged("G113010_HFSM"); }
        }
        private string _G113020_HFSM;
        [DataMember]
        public string G113020_HFSM
        {
            get { return _G113020_HFSM; }
            set { _G113020_HFSM = value; RaisePropertyChanged("G113020_HFSM"); }
        }
    }
}
