/*
 * Holds one record of string, short?, int?, double? and DateTime? values as a data contract, and
 * each property setter stores the new value in its backing field and then calls the inherited
 * RaisePropertyChanged with that property's name as a string literal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_RTZJ
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_RTZJEntity : BaseEntity
    {
        /// <summary>
        /// The backing fields carry no DataMember attribute, so the serializer works through the
        /// public properties. Deserializing runs each setter, and its change call, once for every
        /// member present in the payload, while absent members stay null.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The field is written before RaisePropertyChanged runs, so code reading BBXMBM during
            // that call sees the new value. There is no equality check, so assigning the same
            // value twice makes two calls.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// short? covers -32768 to 32767 or null; an int needs a cast to be stored, and unchecked
        /// (short)40000 wraps to -25536 instead of failing.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GLFMC;
        [DataMember]
        public string GLFMC
        {
            get { return _GLFMC; }
            set { _GLFMC = value; RaisePropertyChanged("GLFMC"); }
        }
        private string _GLJYLX;
        [DataMember]
        public string GLJYLX
        {
            get { return _GLJYLX; }
            set { _GLJYLX = value; RaisePropertyChanged("GLJYLX"); }
        }
        private string _GLJYNR;
        [DataMember]
        public string GLJYNR
        {
            get { return _GLJYNR; }
            set { _GLJYNR = value; RaisePropertyChanged("GLJYNR"); }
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
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// Lifted arithmetic carries null through: JDJE + JNGLJYJE is null if either side is null,
        /// so null + 250.0 gives null, while JDJE.GetValueOrDefault() + 250.0 gives 250.0.
        /// </summary>
        private double? _JDJE;
        [DataMember]
        public double? JDJE
        {
            get { return _JDJE; }
            set { _JDJE = value; RaisePropertyChanged("JDJE"); }
        }
        private double? _JNGLJYJE;
        [DataMember]
        public double? JNGLJYJE
        {
            get { return _JNGLJYJE; }
            set { _JNGLJYJE = value; RaisePropertyChanged("JNGLJYJE"); }
        }
        private double? _JWGLJYJE;
        [DataMember]
        public double? JWGLJYJE
        {
            get { return _JWGLJYJE; }
            set { _JWGLJYJE = value; RaisePropertyChanged("JWGLJYJE"); }
        }
        private double? _PJGLZQTZJE;
        [DataMember]
        public double? PJGLZQTZJE
        {
            get { return _PJGLZQTZJE; }
            set { _PJGLZQTZJE = value; RaisePropertyChanged("PJGLZQTZJE"); }
        }
        private double? _SJZYTS;
        [DataMember]
        public double? SJZYTS
        {
            get { return _SJZYTS; }
            set { _SJZYTS = value; RaisePropertyChanged("SJZYTS"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// The compiler does not tie the literal "SXH" to the property name, so a rename must
        /// update it by hand.
        /// </summary>
        private int? _SXH;
        [DataMember]
        public int? SXH
        {
            get { return _SXH; }
            set { _SXH = value; RaisePropertyChanged("SXH"); }
        }
    }
}
