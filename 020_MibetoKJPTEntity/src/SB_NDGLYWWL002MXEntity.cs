/*
 * Carries one serializable row of seven strings, a nullable short, nine nullable decimals and a
 * nullable DateTime, each a [DataMember] property over a private field. Setters assign the field
 * and then call the inherited RaisePropertyChanged with the property's name. Nothing here computes
 * or checks relations between the amounts, which are held exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL002MX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL002MXEntity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// With no Order on the members, DataContractSerializer writes them alphabetically, so ZJ
        /// comes last and the declaration order here has no effect on the serialized output.
        /// </summary>
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _JYLX;
        [DataMember]
        public string JYLX
        {
            get { return _JYLX; }
            set { _JYLX = value; RaisePropertyChanged("JYLX"); }
        }
        private decimal? _JYZJE;
        /// <summary>
        /// decimal? keeps base-10 values exact, so 0.1m plus 0.2m is exactly 0.3m, and null stays
        /// distinct from 0m; arithmetic on these needs a null check or GetValueOrDefault, since
        /// lifted operators yield null when either side is null.
        /// </summary>
        [DataMember]
        public decimal? JYZJE
        {
            get { return _JYZJE; }
            set { _JYZJE = value; RaisePropertyChanged("JYZJE"); }
        }
        private decimal? _GLJYJE;
        [DataMember]
        public decimal? GLJYJE
        {
            get { return _GLJYJE; }
            set { _GLJYJE = value; RaisePropertyChanged("GLJYJE"); }
        }
        private decimal? _GLJYBL;
        [DataMember]
        public decimal? GLJYBL
        {
            get { return _GLJYBL; }
            set { _GLJYBL = value; RaisePropertyChanged("GLJYBL"); }
        }
        private decimal? _JWGLJYJE;
        [DataMember]
        public decimal? JWGLJYJE
        {
            get { return _JWGLJYJE; }
            set { _JWGLJYJE = value; RaisePropertyChanged("JWGLJYJE"); }
        }
        private decimal? _JWGLJYBL;
        [DataMember]
        public decimal? JWGLJYBL
        {
            get { return _JWGLJYBL; }
            set { _JWGLJYBL = value; RaisePropertyChanged("JWGLJYBL"); }
        }
        private decimal? _JWGLJYBL2;
        /// <summary>
        /// As far as this class goes, JWGLJYBL and JWGLJYBL2 are independent fields; under default
        /// alphabetical serialization JWGLJYBL is written before JWGLJYBL2, and both come before
        /// JWGLJYJE.
        /// </summary>
        [DataMember]
        public decimal? JWGLJYBL2
        {
            get { return _JWGLJYBL2; }
            set { _JWGLJYBL2 = value; RaisePropertyChanged("JWGLJYBL2"); }
        }
        private decimal? _JNGLJYJE;
        [DataMember]
        public decimal? JNGLJYJE
        {
            get { return _JNGLJYJE; }
            set { _JNGLJYJE = value; RaisePropertyChanged("JNGLJYJE"); }
        }
        private decimal? _JNGLJYBL;
        [DataMember]
        public decimal? JNGLJYBL
        {
            get { return _JNGLJYBL; }
            set { _JNGLJYBL = value; RaisePropertyChanged("JNGLJYBL"); }
        }
        private decimal? _JNGLJYBL2;
        [DataMember]
        public decimal? JNGLJYBL2
        {
            get { return _JNGLJYBL2; }
            set { _JNGLJYBL2 = value; RaisePropertyChanged("JNGLJYBL2"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        /// <summary>
        /// DataContractSerializer writes a DateTime together with its DateTimeKind, so a local and
        /// a UTC value for the same instant serialize to different text.
        /// </summary>
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
