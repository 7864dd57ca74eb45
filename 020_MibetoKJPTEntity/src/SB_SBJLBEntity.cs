/*
 * Holds one record of twenty-five serialized values plus one count that stays local to the
 * process. Twenty-five properties carry [DataMember] and travel through DataContractSerializer.
 * Count does not, so it exists only on the instance where it was set. Every setter stores the
 * value in its private field and then calls RaisePropertyChanged with the property's name, so
 * deserialization fires one notification per member received.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SBJLB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SBJLBEntity : BaseEntity
    {
        private string _BCR;
        [DataMember]
        public string BCR
        {
            get { return _BCR; }
            set { _BCR = value; RaisePropertyChanged("BCR"); }
        }
        /// <summary>
        /// BCSJ, SSSQQ and SSSQZ are nullable DateTime values, while the StartTime, EndTime and
        /// Save* members below are strings. This class never converts between the two forms.
        /// </summary>
        private DateTime? _BCSJ;
        [DataMember]
        public DateTime? BCSJ
        {
            get { return _BCSJ; }
            set { _BCSJ = value; RaisePropertyChanged("BCSJ"); }
        }
        private string _BYZD1;
        [DataMember]
        public string BYZD1
        {
            get { return _BYZD1; }
            set { _BYZD1 = value; RaisePropertyChanged("BYZD1"); }
        }
        private string _BYZD5;
        [DataMember]
        public string BYZD5
        {
            get { return _BYZD5; }
            set { _BYZD5 = value; RaisePropertyChanged("BYZD5"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// EndTime is free text. Nothing checks its format or its relation to StartTime, so any
        /// parsing or comparison belongs to whoever reads it.
        /// </summary>
        private string _EndTime;
        [DataMember]
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; RaisePropertyChanged("EndTime"); }
        }
        private string _F_SBZB_ZJ;
        [DataMember]
        public string F_SBZB_ZJ
        {
            get { return _F_SBZB_ZJ; }
            set { _F_SBZB_ZJ = value; RaisePropertyChanged("F_SBZB_ZJ"); }
        }
        private string _NSRDZDAH;
        [DataMember]
        public string NSRDZDAH
        {
            get { return _NSRDZDAH; }
            set { _NSRDZDAH = value; RaisePropertyChanged("NSRDZDAH"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _PZZLDM;
        [DataMember]
        public string PZZLDM
        {
            get { return _PZZLDM; }
            set { _PZZLDM = value; RaisePropertyChanged("PZZLDM"); }
        }
        private string _PZZLMC;
        [DataMember]
        public string PZZLMC
        {
            get { return _PZZLMC; }
            set { _PZZLMC = value; RaisePropertyChanged("PZZLMC"); }
        }
        private string _SBLBDM;
        [DataMember]
        public string SBLBDM
        {
            get { return _SBLBDM; }
            set { _SBLBDM = value; RaisePropertyChanged("SBLBDM"); }
        }
        private string _SBLBMC;
        [DataMember]
        public string SBLBMC
        {
            get { return _SBLBMC; }
            set { _SBLBMC = value; RaisePropertyChanged("SBLBMC"); }
        }
        /// <summary>
        /// SBZT is a nullable short and Status is a separate string. Setting one never updates the
        /// other.
        /// </summary>
        private short? _SBZT;
        [DataMember]
        public short? SBZT
        {
            get { return _SBZT; }
            set { _SBZT = value; RaisePropertyChanged("SBZT"); }
        }
        private DateTime? _SSSQQ;
        [DataMember]
        public DateTime? SSSQQ
        {
            get { return _SSSQQ; }
            set { _SSSQQ = value; RaisePropertyChanged("SSSQQ"); }
        }
        private DateTime? _SSSQZ;
        [DataMember]
        public DateTime? SSSQZ
        {
            get { return _SSSQZ; }
            set { _SSSQZ = value; RaisePropertyChanged("SSSQZ"); }
        }
        /// <summary>
        /// SaveStartTime, SaveEndTime and SaveTime sit alongside StartTime and EndTime as
        /// independent strings, with no link enforced between them.
        /// </summary>
        private string _SaveEndTime;
        [DataMember]
        public string SaveEndTime
        {
            get { return _SaveEndTime; }
            set { _SaveEndTime = value; RaisePropertyChanged("SaveEndTime"); }
        }
        private string _SaveStartTime;
        [DataMember]
        public string SaveStartTime
        {
            get { return _SaveStartTime; }
            set { _SaveStartTime = value; RaisePropertyChanged("SaveStartTime"); }
        }
        private string _SaveTime;
        [DataMember]
        public string SaveTime
        {
            get { return _SaveTime; }
            set { _SaveTime = value; RaisePropertyChanged("SaveTime"); }
        }
        private string _StartTime;
        [DataMember]
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; RaisePropertyChanged("StartTime"); }
        }
        private string _Status;
        [DataMember]
        public string Status
        {
            get { return _Status; }
            set { _Status = value; RaisePropertyChanged("Status"); }
        }
        private string _YBDBZ;
        [DataMember]
        public string YBDBZ
        {
            get { return _YBDBZ; }
            set { _YBDBZ = value; RaisePropertyChanged("YBDBZ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// BCRMC is declared after ZJ, but with no Order set the serializer places members by name.
        /// Its position here therefore does not affect the serialized form.
        /// </summary>
        private string _BCRMC;
        [DataMember]
        public string BCRMC
        {
            get { return _BCRMC; }
            set { _BCRMC = value; RaisePropertyChanged("BCRMC"); }
        }
        /// <summary>
        /// Without [DataMember], DataContractSerializer skips Count in both directions, so a
        /// deserialized instance has it null until local code assigns it. It is a string, so a
        /// numeric count must be formatted when set and parsed when read.
        /// </summary>
        private string _Count;
        /// <summary>
        /// 按凭证种类统计的申报记录条数（QuerySBJLCount，不在线路上传送）
        /// </summary>
        public string Count
        {
            get { return _Count; }
            // Change notification still applies here: the setter calls RaisePropertyChanged just
            // as the serialized members do.
            set { _Count = value; RaisePropertyChanged("Count"); }
        }
    }
}
