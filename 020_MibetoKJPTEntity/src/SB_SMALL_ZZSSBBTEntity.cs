/*
 * Holds one record as a serializable data contract of strings and DateTime? members, each set
 * through a property that stores the value and then calls the inherited RaisePropertyChanged with
 * the property's name. Unlike the other entities shown, it has no ZJ member and carries CZWDBH
 * without a CZWDXH, so code that reads those members generically finds them missing here. Members
 * are declared in the ordinal name order the DataContractSerializer also uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBBTEntity : BaseEntity
    {
        /// <summary>
        /// BBTBRQ, SKQSRQ and SKZZRQ are the nullable dates; each is stored independently, and no
        /// check here relates one date to another.
        /// </summary>
        private DateTime? _BBTBRQ;
        [DataMember]
        public DateTime? BBTBRQ
        {
            get { return _BBTBRQ; }
            set { _BBTBRQ = value; RaisePropertyChanged("BBTBRQ"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private string _DJLXBM;
        [DataMember]
        public string DJLXBM
        {
            get { return _DJLXBM; }
            set { _DJLXBM = value; RaisePropertyChanged("DJLXBM"); }
        }
        /// <summary>
        /// F_SQZB_ZJ is a plain string stored as given, with no lookup or validation in this class.
        /// </summary>
        private string _F_SQZB_ZJ;
        [DataMember]
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is not updated automatically when other members change; only an explicit assignment
        /// sets it.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HYLXBM;
        [DataMember]
        public string HYLXBM
        {
            get { return _HYLXBM; }
            set { _HYLXBM = value; RaisePropertyChanged("HYLXBM"); }
        }
        private string _QYFRDB;
        [DataMember]
        public string QYFRDB
        {
            get { return _QYFRDB; }
            set { _QYFRDB = value; RaisePropertyChanged("QYFRDB"); }
        }
        private string _QYKHYH;
        [DataMember]
        public string QYKHYH
        {
            get { return _QYKHYH; }
            set { _QYKHYH = value; RaisePropertyChanged("QYKHYH"); }
        }
        private string _QYKJMC;
        [DataMember]
        public string QYKJMC
        {
            get { return _QYKJMC; }
            set { _QYKJMC = value; RaisePropertyChanged("QYKJMC"); }
        }
        /// <summary>
        /// Text members such as QYLXDH are stored exactly as given, with no format, length or
        /// character checks, so any string or null is accepted.
        /// </summary>
        private string _QYLXDH;
        [DataMember]
        public string QYLXDH
        {
            get { return _QYLXDH; }
            set { _QYLXDH = value; RaisePropertyChanged("QYLXDH"); }
        }
        private string _QYLXDZ;
        [DataMember]
        public string QYLXDZ
        {
            get { return _QYLXDZ; }
            set { _QYLXDZ = value; RaisePropertyChanged("QYLXDZ"); }
        }
        private string _QYSBBH;
        [DataMember]
        public string QYSBBH
        {
            get { return _QYSBBH; }
            set { _QYSBBH = value; RaisePropertyChanged("QYSBBH"); }
        }
        private string _QYSBMC;
        [DataMember]
        public string QYSBMC
        {
            get { return _QYSBMC; }
            set { _QYSBMC = value; RaisePropertyChanged("QYSBMC"); }
        }
        private string _QYSBRY;
        [DataMember]
        public string QYSBRY
        {
            get { return _QYSBRY; }
            set { _QYSBRY = value; RaisePropertyChanged("QYSBRY"); }
        }
        private string _QYYHZH;
        [DataMember]
        public string QYYHZH
        {
            get { return _QYYHZH; }
            set { _QYYHZH = value; RaisePropertyChanged("QYYHZH"); }
        }
        private string _QYZCDZ;
        [DataMember]
        public string QYZCDZ
        {
            get { return _QYZCDZ; }
            set { _QYZCDZ = value; RaisePropertyChanged("QYZCDZ"); }
        }
        private DateTime? _SKQSRQ;
        [DataMember]
        public DateTime? SKQSRQ
        {
            get { return _SKQSRQ; }
            set { _SKQSRQ = value; RaisePropertyChanged("SKQSRQ"); }
        }
        /// <summary>
        /// SKSSSQ is text, not a date, and is not derived from SKQSRQ or SKZZRQ; setting the dates
        /// leaves it unchanged.
        /// </summary>
        private string _SKSSSQ;
        [DataMember]
        public string SKSSSQ
        {
            get { return _SKSSSQ; }
            set { _SKSSSQ = value; RaisePropertyChanged("SKSSSQ"); }
        }
        private DateTime? _SKZZRQ;
        [DataMember]
        public DateTime? SKZZRQ
        {
            get { return _SKZZRQ; }
            set { _SKZZRQ = value; RaisePropertyChanged("SKZZRQ"); }
        }
        /// <summary>
        /// TBZT is the last member both in source and in serialized order; any text or null is
        /// accepted.
        /// </summary>
        private string _TBZT;
        [DataMember]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
    }
}
