/*
 * Represents one SB_YBNSR_ZZSHGWSPZDKQD row as a [DataContract] BaseEntity. Private fields hold
 * the values and [DataMember] properties expose them; each setter calls RaisePropertyChanged with
 * its own name after storing the value. Only SKJE is numeric and only TFRQ is a date, while
 * GDZCBJ, JZJTBJ, the JKKA code and name, ZYSKSHM and BZ are all strings. No setter validates or
 * links members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSHGWSPZDKQD
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSHGWSPZDKQDEntity : BaseEntity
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
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// GDZCBJ and JZJTBJ are strings, not bool, so callers must agree on the text used. Nothing
        /// here normalises case or whitespace.
        /// </summary>
        private string _GDZCBJ;
        [DataMember]
        public string GDZCBJ
        {
            get { return _GDZCBJ; }
            set { _GDZCBJ = value; RaisePropertyChanged("GDZCBJ"); }
        }
        /// <summary>
        /// JKKADM and JKKAMC are stored independently; updating the code leaves the name as it was.
        /// </summary>
        private string _JKKADM;
        [DataMember]
        public string JKKADM
        {
            get { return _JKKADM; }
            set { _JKKADM = value; RaisePropertyChanged("JKKADM"); }
        }
        private string _JKKAMC;
        [DataMember]
        public string JKKAMC
        {
            get { return _JKKAMC; }
            set { _JKKAMC = value; RaisePropertyChanged("JKKAMC"); }
        }
        private string _JZJTBJ;
        [DataMember]
        public string JZJTBJ
        {
            get { return _JZJTBJ; }
            set { _JZJTBJ = value; RaisePropertyChanged("JZJTBJ"); }
        }
        /// <summary>
        /// SKJE is the only decimal? in this row. Summing it across rows with lifted + gives null
        /// as soon as one row's SKJE is null.
        /// </summary>
        private decimal? _SKJE;
        [DataMember]
        public decimal? SKJE
        {
            get { return _SKJE; }
            set { _SKJE = value; RaisePropertyChanged("SKJE"); }
        }
        /// <summary>
        /// TFRQ accepts null as a valid state, and the setter does not replace it with a default
        /// date.
        /// </summary>
        private DateTime? _TFRQ;
        [DataMember]
        public DateTime? TFRQ
        {
            get { return _TFRQ; }
            set { _TFRQ = value; RaisePropertyChanged("TFRQ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZYSKSHM stays text, which keeps leading zeros and any letters exactly as supplied.
        /// </summary>
        private string _ZYSKSHM;
        [DataMember]
        public string ZYSKSHM
        {
            get { return _ZYSKSHM; }
            set { _ZYSKSHM = value; RaisePropertyChanged("ZYSKSHM"); }
        }
    }
}
