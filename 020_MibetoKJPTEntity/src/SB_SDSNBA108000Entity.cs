/*
 * Carries the SB_SDSNBA108000 record between layers as a DataContract object that reports each
 * property assignment through the inherited RaisePropertyChanged. Every member is a pair of a
 * private field and a public property whose setter writes the field first and notifies second. The
 * class has no constructor, validation or calculation, so every value, null included, is kept
 * exactly as the caller supplies it. Members are declared in ordinal name order, which is also the
 * order a DataContractSerializer emits them in when no Order is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA108000
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA108000Entity : BaseEntity
    {
        /// <summary>
        /// Ordinal ordering compares character codes, so A12D5JSDDME and A25JSDDME sort before
        /// ADY12D5DSJSLJSDDME because digits come before letters.
        /// </summary>
        private decimal? _A12D5JSDDME;
        [DataMember]
        public decimal? A12D5JSDDME
        {
            get { return _A12D5JSDDME; }
            set { _A12D5JSDDME = value; RaisePropertyChanged("A12D5JSDDME"); }
        }
        private decimal? _A25JSDDME;
        [DataMember]
        public decimal? A25JSDDME
        {
            get { return _A25JSDDME; }
            set { _A25JSDDME = value; RaisePropertyChanged("A25JSDDME"); }
        }
        /// <summary>
        /// A decimal keeps 28 to 29 significant digits and also its scale, so 1.50m and 1.5m
        /// compare equal yet serialize as 1.50 and 1.5.
        /// </summary>
        private decimal? _ADY12D5DSJSLJSDDME;
        [DataMember]
        public decimal? ADY12D5DSJSLJSDDME
        {
            get { return _ADY12D5DSJSLJSDDME; }
            set { _ADY12D5DSJSLJSDDME = value; RaisePropertyChanged("ADY12D5DSJSLJSDDME"); }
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
        /// <summary>
        /// A DataContractSerializer still writes a null amount, as an element marked nil, because
        /// EmitDefaultValue is left at its default of true.
        /// </summary>
        private decimal? _BNKDMQWSDSE;
        [DataMember]
        public decimal? BNKDMQWSDSE
        {
            get { return _BNKDMQWSDSE; }
            set { _BNKDMQWSDSE = value; RaisePropertyChanged("BNKDMQWSDSE"); }
        }
        private decimal? _BNKDMYQNDWDMJWSDSE;
        [DataMember]
        public decimal? BNKDMYQNDWDMJWSDSE
        {
            get { return _BNKDMYQNDWDMJWSDSE; }
            set { _BNKDMYQNDWDMJWSDSE = value; RaisePropertyChanged("BNKDMYQNDWDMJWSDSE"); }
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
        private decimal? _DJQLKS;
        [DataMember]
        public decimal? DJQLKS
        {
            get { return _DJQLKS; }
            set { _DJQLKS = value; RaisePropertyChanged("DJQLKS"); }
        }
        private decimal? _DJQLKSDJWYNSSDE;
        [DataMember]
        public decimal? DJQLKSDJWYNSSDE
        {
            get { return _DJQLKSDJWYNSSDE; }
            set { _DJQLKSDJWYNSSDE = value; RaisePropertyChanged("DJQLKSDJWYNSSDE"); }
        }
        /// <summary>
        /// GJDQ, like the other text members, accepts null and any string; no length or format rule
        /// is enforced here.
        /// </summary>
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// A DateTime? keeps its Kind. A DataContractSerializer writes a Utc value with Z, a Local
        /// value with an offset and an Unspecified one with neither, so readers may see different
        /// text for the same instant.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private decimal? _JWSDDMSDSEDHJ;
        [DataMember]
        public decimal? JWSDDMSDSEDHJ
        {
            get { return _JWSDDMSDSEDHJ; }
            set { _JWSDDMSDSEDHJ = value; RaisePropertyChanged("JWSDDMSDSEDHJ"); }
        }
        private decimal? _JWYNSSDE;
        [DataMember]
        public decimal? JWYNSSDE
        {
            get { return _JWYNSSDE; }
            set { _JWYNSSDE = value; RaisePropertyChanged("JWYNSSDE"); }
        }
        private decimal? _MBQWQYNDKS;
        [DataMember]
        public decimal? MBQWQYNDKS
        {
            get { return _MBQWQYNDKS; }
            set { _MBQWQYNDKS = value; RaisePropertyChanged("MBQWQYNDKS"); }
        }
        private decimal? _QWNSTZHSD;
        [DataMember]
        public decimal? QWNSTZHSD
        {
            get { return _QWNSTZHSD; }
            set { _QWNSTZHSD = value; RaisePropertyChanged("QWNSTZHSD"); }
        }
        private decimal? _QWSDDMXE;
        [DataMember]
        public decimal? QWSDDMXE
        {
            get { return _QWSDDMXE; }
            set { _QWSDDMXE = value; RaisePropertyChanged("QWSDDMXE"); }
        }
        private decimal? _QWSDKDMSE;
        [DataMember]
        public decimal? QWSDKDMSE
        {
            get { return _QWSDKDMSE; }
            set { _QWSDKDMSE = value; RaisePropertyChanged("QWSDKDMSE"); }
        }
        private decimal? _QWSDYNSE;
        [DataMember]
        public decimal? QWSDYNSE
        {
            get { return _QWSDYNSE; }
            set { _QWSDYNSE = value; RaisePropertyChanged("QWSDYNSE"); }
        }
        private decimal? _QWSQSD;
        [DataMember]
        public decimal? QWSQSD
        {
            get { return _QWSQSD; }
            set { _QWSQSD = value; RaisePropertyChanged("QWSQSD"); }
        }
        /// <summary>
        /// SL is a string while its neighbours are decimals, so any numeric use needs parsing and
        /// must handle text that is not a number.
        /// </summary>
        private string _SL;
        [DataMember]
        public string SL
        {
            get { return _SL; }
            set { _SL = value; RaisePropertyChanged("SL"); }
        }
        private decimal? _WCGJWSDSDMXEDYE;
        [DataMember]
        public decimal? WCGJWSDSDMXEDYE
        {
            get { return _WCGJWSDSDMXEDYE; }
            set { _WCGJWSDSDMXEDYE = value; RaisePropertyChanged("WCGJWSDSDMXEDYE"); }
        }
        /// <summary>
        /// The compiler does not tie the string literal passed to RaisePropertyChanged to the
        /// property, so renaming XJ means changing the literal as well.
        /// </summary>
        private decimal? _XJ;
        [DataMember]
        public decimal? XJ
        {
            get { return _XJ; }
            set { _XJ = value; RaisePropertyChanged("XJ"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// ZJ is set through a plain public setter like every other member, so nothing in the class
        /// stops it from being reassigned after the object is created.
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
