/*
 * Holds twenty-five nullable, change-notifying properties for one record: thirteen double? values,
 * four short? values, seven strings and one DateTime?. Each setter stores the value and then
 * raises a notification with the property's name. DataContractSerializer reads and writes the
 * record through these same setters and getters. No member computes or validates anything, so
 * values such as BN, QYIND, QERND, QSANND and QSIND are independent, and any of them may be null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_TZMXB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_TZMXBEntity : BaseEntity
    {
        /// <summary>
        /// BN is a plain double? with no derived value. Reading it triggers no work and no
        /// notification; only the setter notifies.
        /// </summary>
        private double? _BN;
        [DataMember]
        public double? BN
        {
            get { return _BN; }
            set { _BN = value; RaisePropertyChanged("BN"); }
        }
        /// <summary>
        /// Lifted operators apply, so BNSSJE + BNZZJE is null when either is null: 4.5 + null gives
        /// null.
        /// </summary>
        private double? _BNSSJE;
        [DataMember]
        public double? BNSSJE
        {
            get { return _BNSSJE; }
            set { _BNSSJE = value; RaisePropertyChanged("BNSSJE"); }
        }
        private double? _BNZZJE;
        [DataMember]
        public double? BNZZJE
        {
            get { return _BNZZJE; }
            set { _BNZZJE = value; RaisePropertyChanged("BNZZJE"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private double? _DYQRSDSJE;
        [DataMember]
        public double? DYQRSDSJE
        {
            get { return _DYQRSDSJE; }
            set { _DYQRSDSJE = value; RaisePropertyChanged("DYQRSDSJE"); }
        }
        private double? _FHBXZCZRSD;
        [DataMember]
        public double? FHBXZCZRSD
        {
            get { return _FHBXZCZRSD; }
            set { _FHBXZCZRSD = value; RaisePropertyChanged("FHBXZCZRSD"); }
        }
        private double? _FQJYQRSSSDE;
        [DataMember]
        public double? FQJYQRSSSDE
        {
            get { return _FQJYQRSSSDE; }
            set { _FQJYQRSSSDE = value; RaisePropertyChanged("FQJYQRSSSDE"); }
        }
        /// <summary>
        /// Values outside -32768 to 32767 cannot be assigned without a cast, and in an unchecked
        /// context (short)70000 stores 4464.
        /// </summary>
        private short? _FQQRSSSDNX;
        [DataMember]
        public short? FQQRSSSDNX
        {
            get { return _FQQRSSSDNX; }
            set { _FQQRSSSDNX = value; RaisePropertyChanged("FQQRSSSDNX"); }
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
        private double? _GYJZ;
        [DataMember]
        public double? GYJZ
        {
            get { return _GYJZ; }
            set { _GYJZ = value; RaisePropertyChanged("GYJZ"); }
        }
        /// <summary>
        /// HC is a string, not a number, so it compares as text: ordinally, "10" sorts before "9".
        /// </summary>
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private double? _JSJC;
        [DataMember]
        public double? JSJC
        {
            get { return _JSJC; }
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private double? _QERND;
        [DataMember]
        public double? QERND
        {
            get { return _QERND; }
            set { _QERND = value; RaisePropertyChanged("QERND"); }
        }
        /// <summary>
        /// QSANND is declared after QERND and before QSIND, which matches ordinal order and so also
        /// the order DataContractSerializer uses on the wire.
        /// </summary>
        private double? _QSANND;
        [DataMember]
        public double? QSANND
        {
            get { return _QSANND; }
            set { _QSANND = value; RaisePropertyChanged("QSANND"); }
        }
        private double? _QSIND;
        [DataMember]
        public double? QSIND
        {
            get { return _QSIND; }
            set { _QSIND = value; RaisePropertyChanged("QSIND"); }
        }
        private double? _QYIND;
        [DataMember]
        public double? QYIND
        {
            get { return _QYIND; }
            set { _QYIND = value; RaisePropertyChanged("QYIND"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        /// <summary>
        /// short? allows null and any value in its range, and the class does not restrict SFGLQY to
        /// a smaller set of codes.
        /// </summary>
        private short? _SFGLQY;
        [DataMember]
        public short? SFGLQY
        {
            get { return _SFGLQY; }
            set { _SFGLQY = value; RaisePropertyChanged("SFGLQY"); }
        }
        /// <summary>
        /// No relation to FQQRSSSDNX or GXSJ is enforced, so either short may be null while the
        /// other is set.
        /// </summary>
        private short? _ZCZRSRSXND;
        [DataMember]
        public short? ZCZRSRSXND
        {
            get { return _ZCZRSRSXND; }
            set { _ZCZRSRSXND = value; RaisePropertyChanged("ZCZRSRSXND"); }
        }
        /// <summary>
        /// The element is named ZGSWJG because [DataMember] gives no other name. A null value is
        /// written as a nil element.
        /// </summary>
        private string _ZGSWJG;
        [DataMember]
        public string ZGSWJG
        {
            get { return _ZGSWJG; }
            set { _ZGSWJG = value; RaisePropertyChanged("ZGSWJG"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// As the last member alphabetically, ZMJZ is written last. Any double is accepted,
        /// including negative values, NaN and infinity.
        /// </summary>
        private double? _ZMJZ;
        [DataMember]
        public double? ZMJZ
        {
            get { return _ZMJZ; }
            set { _ZMJZ = value; RaisePropertyChanged("ZMJZ"); }
        }
    }
}
