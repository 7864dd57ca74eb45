/*
 * Carries the SB_SDSNBA107020 values as a data contract: strings for the shared identifying
 * members, nullable decimals for the amounts and a nullable DateTime for GXSJ. Each setter writes
 * its backing field and then calls RaisePropertyChanged with the property's name. No member is
 * computed from another, so XMSR, XMCB and the other amounts stay exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA107020
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA107020Entity : BaseEntity
    {
        /// <summary>
        /// Backing fields start as null, so a freshly created entity serializes every member as
        /// null until a caller sets it.
        /// </summary>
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
        /// The decimal amounts, such as JMSDS, reject nothing: negative values and zero are stored
        /// as given, and 1.005m keeps all three decimals because no rounding happens here.
        /// </summary>
        private decimal? _JMSDS;
        [DataMember]
        public decimal? JMSDS
        {
            get { return _JMSDS; }
            set { _JMSDS = value; RaisePropertyChanged("JMSDS"); }
        }
        private decimal? _NSTZE;
        [DataMember]
        public decimal? NSTZE
        {
            get { return _NSTZE; }
            set { _NSTZE = value; RaisePropertyChanged("NSTZE"); }
        }
        private decimal? _XGSF;
        [DataMember]
        public decimal? XGSF
        {
            get { return _XGSF; }
            set { _XGSF = value; RaisePropertyChanged("XGSF"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// The entity does not tie XMCB to XMSR or XMSDS. If a caller sets XMSR to 100m and XMCB to
        /// 40m, no member becomes 60m on its own.
        /// </summary>
        private decimal? _XMCB;
        [DataMember]
        public decimal? XMCB
        {
            get { return _XMCB; }
            set { _XMCB = value; RaisePropertyChanged("XMCB"); }
        }
        private decimal? _XMSDS;
        [DataMember]
        public decimal? XMSDS
        {
            get { return _XMSDS; }
            set { _XMSDS = value; RaisePropertyChanged("XMSDS"); }
        }
        private decimal? _XMSR;
        [DataMember]
        public decimal? XMSR
        {
            get { return _XMSR; }
            set { _XMSR = value; RaisePropertyChanged("XMSR"); }
        }
        private decimal? _YFTQJFY;
        [DataMember]
        public decimal? YFTQJFY
        {
            get { return _YFTQJFY; }
            set { _YFTQJFY = value; RaisePropertyChanged("YFTQJFY"); }
        }
        /// <summary>
        /// ZJ is a plain string that the entity neither generates nor checks, so two instances can
        /// carry the same ZJ.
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
