/*
 * Holds one row of SB_SDSNBA107050 data as a serializable, change-notifying bag of values with no
 * logic of its own. Each public property wraps a private backing field. Its setter stores the
 * value first and then calls the inherited RaisePropertyChanged with the property's name, so a
 * listener already sees the new value. Only members marked DataMember take part in DataContract
 * serialization. Because no Order is given, the serializer writes them in ordinal name order, not
 * in the order they are declared here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA107050
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA107050Entity : BaseEntity
    {
        /// <summary>
        /// ZJ, CZWDBH, CZWDXH, BBXMBM, BBXMMC, HC, XM, GXR and GXSJ recur with the same types in
        /// every entity class in this set; only the amount members differ from class to class.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // No equality check comes before the call, so assigning the value the property already
            // holds still calls RaisePropertyChanged.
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
        /// A short? holds -32768 to 32767. An int narrowed with an unchecked cast wraps, so 40000
        /// becomes 40000 - 65536 = -25536.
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
        /// <summary>
        /// ND is a string, not a number, so nothing here checks its format or range.
        /// </summary>
        private string _ND;
        [DataMember]
        public string ND
        {
            get { return _ND; }
            set { _ND = value; RaisePropertyChanged("ND"); }
        }
        /// <summary>
        /// Amounts are nullable decimals. Null means no value was assigned and stays distinct from
        /// 0, so code summing them must decide how to treat HasValue being false.
        /// </summary>
        private decimal? _BNDMQYNSE;
        [DataMember]
        public decimal? BNDMQYNSE
        {
            get { return _BNDMQYNSE; }
            set { _BNDMQYNSE = value; RaisePropertyChanged("BNDMQYNSE"); }
        }
        private decimal? _BNYHDMDZYSBTZE;
        [DataMember]
        public decimal? BNYHDMDZYSBTZE
        {
            get { return _BNYHDMDZYSBTZE; }
            set { _BNYHDMDZYSBTZE = value; RaisePropertyChanged("BNYHDMDZYSBTZE"); }
        }
        private decimal? _BNKDMSE;
        [DataMember]
        public decimal? BNKDMSE
        {
            get { return _BNKDMSE; }
            set { _BNKDMSE = value; RaisePropertyChanged("BNKDMSE"); }
        }
        private decimal? _QWUND;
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
        /// <summary>
        /// XJ is stored as assigned; no member of this class computes it from QWUND through QYIND
        /// or checks that it matches them.
        /// </summary>
        private decimal? _XJ;
        [DataMember]
        public decimal? XJ
        {
            get { return _XJ; }
            set { _XJ = value; RaisePropertyChanged("XJ"); }
        }
        private decimal? _BNSJDMDGNDSE;
        [DataMember]
        public decimal? BNSJDMDGNDSE
        {
            get { return _BNSJDMDGNDSE; }
            set { _BNSJDMDGNDSE = value; RaisePropertyChanged("BNSJDMDGNDSE"); }
        }
        private decimal? _KJZYHNDDMDSE;
        [DataMember]
        public decimal? KJZYHNDDMDSE
        {
            get { return _KJZYHNDDMDSE; }
            set { _KJZYHNDDMDSE = value; RaisePropertyChanged("KJZYHNDDMDSE"); }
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
    }
}
