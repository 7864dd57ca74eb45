/*
 * Keeps one record of twenty-three values as data-contract properties: eight strings including
 * QDND, a nullable short, a nullable DateTime and thirteen nullable decimals from CZXZJ through
 * YJRBNYSSRJE. Each setter writes its field and then calls RaisePropertyChanged with its property
 * name. The members are listed in an order different from the sibling classes, with ZJ first and
 * GXR and GXSJ last. With no Order on DataMember the serializer still writes them alphabetically,
 * so the listing order affects only how the source reads. Nothing here computes one decimal from
 * another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA105040
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA105040Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// ZJ is a string with no length or format check, so null and empty are both stored as
        /// given.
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
        /// <summary>
        /// short? bounds CZWDXH to -32768..32767 or null, so wider numbers must be narrowed by the
        /// caller.
        /// </summary>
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
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _QDND;
        /// <summary>
        /// QDND is a string, unlike the Q...ND decimals below, so no numeric check or arithmetic
        /// applies to it.
        /// </summary>
        [DataMember]
        public string QDND
        {
            get { return _QDND; }
            set { _QDND = value; RaisePropertyChanged("QDND"); }
        }
        private decimal? _CZXZJ;
        /// <summary>
        /// CZXZJ and JE are separate decimals; setting one raises only its own name.
        /// </summary>
        [DataMember]
        public decimal? CZXZJ
        {
            get { return _CZXZJ; }
            set { _CZXZJ = value; RaisePropertyChanged("CZXZJ"); }
        }
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
        private decimal? _JRBNSYDJE;
        [DataMember]
        public decimal? JRBNSYDJE
        {
            get { return _JRBNSYDJE; }
            set { _JRBNSYDJE = value; RaisePropertyChanged("JRBNSYDJE"); }
        }
        private decimal? _QWUND;
        /// <summary>
        /// QWUND, QSIND, QSANND, QERND and QYIND are five independent decimals that nothing here
        /// totals, so assigning 10 to one leaves every other member unchanged.
        /// </summary>
        [DataMember]
        public decimal? QWUND
        {
            get { return _QWUND; }
            set { _QWUND = value; RaisePropertyChanged("QWUND"); }
        }
        private decimal? _QSIND;
        [DataMember]
        public decimal? QSIND
        {
            get { return _QSIND; }
            set { _QSIND = value; RaisePropertyChanged("QSIND"); }
        }
        private decimal? _QSANND;
        [DataMember]
        public decimal? QSANND
        {
            get { return _QSANND; }
            set { _QSANND = value; RaisePropertyChanged("QSANND"); }
        }
        private decimal? _QERND;
        [DataMember]
        public decimal? QERND
        {
            get { return _QERND; }
            set { _QERND = value; RaisePropertyChanged("QERND"); }
        }
        private decimal? _QYIND;
        [DataMember]
        public decimal? QYIND
        {
            get { return _QYIND; }
            set { _QYIND = value; RaisePropertyChanged("QYIND"); }
        }
        private decimal? _ZCJE;
        /// <summary>
        /// ZCJE and FYHZCJE are stored side by side with no check between them.
        /// </summary>
        [DataMember]
        public decimal? ZCJE
        {
            get { return _ZCJE; }
            set { _ZCJE = value; RaisePropertyChanged("ZCJE"); }
        }
        private decimal? _FYHZCJE;
        [DataMember]
        public decimal? FYHZCJE
        {
            get { return _FYHZCJE; }
            set { _FYHZCJE = value; RaisePropertyChanged("FYHZCJE"); }
        }
        private decimal? _JYJE;
        [DataMember]
        public decimal? JYJE
        {
            get { return _JYJE; }
            set { _JYJE = value; RaisePropertyChanged("JYJE"); }
        }
        private decimal? _SJCZJE;
        /// <summary>
        /// SJCZJE is not derived from the decimals above; it holds whatever the caller last
        /// assigned, or null.
        /// </summary>
        [DataMember]
        public decimal? SJCZJE
        {
            get { return _SJCZJE; }
            set { _SJCZJE = value; RaisePropertyChanged("SJCZJE"); }
        }
        private decimal? _YJRBNYSSRJE;
        [DataMember]
        public decimal? YJRBNYSSRJE
        {
            get { return _YJRBNYSSRJE; }
            set { _YJRBNYSSRJE = value; RaisePropertyChanged("YJRBNYSSRJE"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            // GXR and GXSJ are set separately, and assigning one does not touch the other.
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            // GXSJ accepts any DateTime or null, and the setter raises GXSJ even when the same
            // value is assigned again.
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
