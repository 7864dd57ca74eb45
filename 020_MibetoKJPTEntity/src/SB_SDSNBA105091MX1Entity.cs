/*
 * Describes one record of fifteen nullable members, six of them decimal? (CZSR, JSJC, NSTZJE,
 * PCSR, SSJE, ZZJE). They are exposed as [DataMember] properties whose setters save the field and
 * then call RaisePropertyChanged with the property name. SB_SDSNBA105091MX2Entity and
 * SB_SDSNBA105091MX3Entity declare the same members, yet each is its own type and contract name,
 * so data cannot be cast or deserialized across them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA105091MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA105091MX1Entity : BaseEntity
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
        /// <summary>
        /// CZSR is independent of every other decimal here, since nothing totals or cross-checks
        /// them; storing 100m in CZSR changes no other member.
        /// </summary>
        private decimal? _CZSR;
        [DataMember]
        public decimal? CZSR
        {
            get { return _CZSR; }
            set { _CZSR = value; RaisePropertyChanged("CZSR"); }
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// Null is distinct from 0m: JSJC + 1m is null while JSJC is unset, and GetValueOrDefault()
        /// turns that into 1m.
        /// </summary>
        private decimal? _JSJC;
        [DataMember]
        public decimal? JSJC
        {
            get { return _JSJC; }
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
        }
        private decimal? _NSTZJE;
        [DataMember]
        public decimal? NSTZJE
        {
            get { return _NSTZJE; }
            set { _NSTZJE = value; RaisePropertyChanged("NSTZJE"); }
        }
        private decimal? _PCSR;
        [DataMember]
        public decimal? PCSR
        {
            get { return _PCSR; }
            set { _PCSR = value; RaisePropertyChanged("PCSR"); }
        }
        private decimal? _SSJE;
        [DataMember]
        public decimal? SSJE
        {
            // Because [DataMember] sits on properties, deserialization calls this setter, raising
            // a notification for each member present in the data.
            get { return _SSJE; }
            set { _SSJE = value; RaisePropertyChanged("SSJE"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// Declaration order is alphabetical, matching DataContractSerializer's default order, so
        /// ZZJE is the last element written.
        /// </summary>
        private decimal? _ZZJE;
        [DataMember]
        public decimal? ZZJE
        {
            get { return _ZZJE; }
            set { _ZZJE = value; RaisePropertyChanged("ZZJE"); }
        }
    }
}
