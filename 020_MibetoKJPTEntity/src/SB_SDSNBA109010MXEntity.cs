/*
 * Carries sixteen string or nullable values as a data contract, read and written by
 * DataContractSerializer through the public properties. Each property assigns its private field
 * and then calls the inherited RaisePropertyChanged with its own name. The members are already
 * declared in ordinal name order, so their serialized order matches the source. BBXMBM, BBXMMC,
 * CZWDBH, CZWDXH, GXR, GXSJ and ZJ share names and types with the other entities here, so those
 * values copy across without conversion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA109010MX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA109010MXEntity : BaseEntity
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
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Storing an int here needs an explicit cast. In an unchecked context, (short)32768 wraps
        /// to -32768, so any int above 32767 changes silently rather than failing unless checked
        /// arithmetic is on.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private decimal? _FPBL;
        [DataMember]
        public decimal? FPBL
        {
            get { return _FPBL; }
            set { _FPBL = value; RaisePropertyChanged("FPBL"); }
        }
        /// <summary>
        /// Null propagates through lifted arithmetic: FPSDSE + YYSR or FPSDSE * 2 is null when any
        /// operand is null. Any total over these decimal? members must choose how to treat a
        /// missing value, for example with GetValueOrDefault(), which counts it as 0.
        /// </summary>
        private decimal? _FPSDSE;
        [DataMember]
        public decimal? FPSDSE
        {
            get { return _FPSDSE; }
            set { _FPSDSE = value; RaisePropertyChanged("FPSDSE"); }
        }
        private string _FZJGMC;
        [DataMember]
        public string FZJGMC
        {
            get { return _FZJGMC; }
            set { _FZJGMC = value; RaisePropertyChanged("FZJGMC"); }
        }
        private string _FZJGNSRSBH;
        [DataMember]
        public string FZJGNSRSBH
        {
            get { return _FZJGNSRSBH; }
            set { _FZJGNSRSBH = value; RaisePropertyChanged("FZJGNSRSBH"); }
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
        /// <summary>
        /// HC is a string, so ordering by it compares text: "10" sorts before "9" ordinally, unlike
        /// the numeric comparison a short? member such as CZWDXH gives.
        /// </summary>
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private decimal? _YYSR;
        [DataMember]
        public decimal? YYSR
        {
            get { return _YYSR; }
            set { _YYSR = value; RaisePropertyChanged("YYSR"); }
        }
        private decimal? _ZCZE;
        [DataMember]
        public decimal? ZCZE
        {
            get { return _ZCZE; }
            set { _ZCZE = value; RaisePropertyChanged("ZCZE"); }
        }
        private decimal? _ZGXC;
        [DataMember]
        public decimal? ZGXC
        {
            get { return _ZGXC; }
            set { _ZGXC = value; RaisePropertyChanged("ZGXC"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
