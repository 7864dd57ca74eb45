/*
 * Serializes one record as a flat data contract. It holds four BYZD strings, two short? markers,
 * taxpayer name and number strings, a block of JK_ members, several _DM/_MC string pairs, and
 * pairs of start and end times. Its contract namespace is set explicitly to one ending in
 * Entity.Common, not the default taken from Mibeto.KJPT.Entity. The XML it writes and reads uses
 * that namespace, and a peer must declare the same one to exchange it. No member has an Order, so
 * DataContractSerializer writes base-class members first and then these in alphabetical order,
 * whatever order they are declared in.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_BATCHHISTORYRECORD（批量申报与批量缴款历史记录）
    /// 实体类
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity.Common")]
    public class US_BatchHistoryRecordEntity : BaseEntity
    {
        /// <summary>
        /// BYZD1 through BYZD4 carry no constraint beyond being strings. Any value, null or empty
        /// included, passes through unchanged.
        /// </summary>
        private string _BYZD1;
        [DataMember]
        public string BYZD1
        {
            get { return _BYZD1; }
            set { _BYZD1 = value; RaisePropertyChanged("BYZD1"); }
        }
        private string _BYZD2;
        [DataMember]
        public string BYZD2
        {
            get { return _BYZD2; }
            set { _BYZD2 = value; RaisePropertyChanged("BYZD2"); }
        }
        private string _BYZD3;
        [DataMember]
        public string BYZD3
        {
            get { return _BYZD3; }
            set { _BYZD3 = value; RaisePropertyChanged("BYZD3"); }
        }
        private string _BYZD4;
        [DataMember]
        public string BYZD4
        {
            get { return _BYZD4; }
            set { _BYZD4 = value; RaisePropertyChanged("BYZD4"); }
        }
        /// <summary>
        /// DISTINGUISH and ISSUCCESS are short? rather than bool. The class accepts null or any
        /// value from -32768 to 32767, and only callers decide which numbers mean something.
        /// </summary>
        private short? _DISTINGUISH;
        [DataMember]
        public short? DISTINGUISH
        {
            get { return _DISTINGUISH; }
            set { _DISTINGUISH = value; RaisePropertyChanged("DISTINGUISH"); }
        }
        private string _DJXH;
        [DataMember]
        public string DJXH
        {
            get { return _DJXH; }
            set { _DJXH = value; RaisePropertyChanged("DJXH"); }
        }
        private short? _ISSUCCESS;
        [DataMember]
        public short? ISSUCCESS
        {
            get { return _ISSUCCESS; }
            set { _ISSUCCESS = value; RaisePropertyChanged("ISSUCCESS"); }
        }
        /// <summary>
        /// Every JK_ member except JK_JKRQ is a string. A value such as JK_KKSE therefore reaches
        /// callers as text, must be parsed before any numeric use, and is not rejected here when
        /// empty or null.
        /// </summary>
        private string _JK_JKQX;
        [DataMember]
        public string JK_JKQX
        {
            get { return _JK_JKQX; }
            set { _JK_JKQX = value; RaisePropertyChanged("JK_JKQX"); }
        }
        /// <summary>
        /// JK_JKRQ is the only date-typed JK_ member. It is null whenever the message carried no
        /// value for it.
        /// </summary>
        private DateTime? _JK_JKRQ;
        [DataMember]
        public DateTime? JK_JKRQ
        {
            get { return _JK_JKRQ; }
            set { _JK_JKRQ = value; RaisePropertyChanged("JK_JKRQ"); }
        }
        private string _JK_KKSE;
        [DataMember]
        public string JK_KKSE
        {
            get { return _JK_KKSE; }
            set { _JK_KKSE = value; RaisePropertyChanged("JK_KKSE"); }
        }
        private string _JK_SFXYH;
        [DataMember]
        public string JK_SFXYH
        {
            get { return _JK_SFXYH; }
            set { _JK_SFXYH = value; RaisePropertyChanged("JK_SFXYH"); }
        }
        private string _JK_SKSXDM;
        [DataMember]
        public string JK_SKSXDM
        {
            get { return _JK_SKSXDM; }
            set { _JK_SKSXDM = value; RaisePropertyChanged("JK_SKSXDM"); }
        }
        private string _JK_SKZLDM;
        [DataMember]
        public string JK_SKZLDM
        {
            get { return _JK_SKZLDM; }
            set { _JK_SKZLDM = value; RaisePropertyChanged("JK_SKZLDM"); }
        }
        private string _JK_SPHM;
        [DataMember]
        public string JK_SPHM
        {
            get { return _JK_SPHM; }
            set { _JK_SPHM = value; RaisePropertyChanged("JK_SPHM"); }
        }
        private string _JK_YZPZMXXH;
        [DataMember]
        public string JK_YZPZMXXH
        {
            get { return _JK_YZPZMXXH; }
            set { _JK_YZPZMXXH = value; RaisePropertyChanged("JK_YZPZMXXH"); }
        }
        private string _JK_YZPZXH;
        [DataMember]
        public string JK_YZPZXH
        {
            get { return _JK_YZPZXH; }
            set { _JK_YZPZXH = value; RaisePropertyChanged("JK_YZPZXH"); }
        }
        private string _JK_ZSPMDM;
        [DataMember]
        public string JK_ZSPMDM
        {
            get { return _JK_ZSPMDM; }
            set { _JK_ZSPMDM = value; RaisePropertyChanged("JK_ZSPMDM"); }
        }
        private string _JK_ZSXH;
        [DataMember]
        public string JK_ZSXH
        {
            get { return _JK_ZSXH; }
            set { _JK_ZSXH = value; RaisePropertyChanged("JK_ZSXH"); }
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
        /// <summary>
        /// PZZL, SB_CWBBLB, SB_NSQX, SB_SBZT and ZSXM each come as a _DM and _MC pair. The two
        /// setters are independent, so nothing keeps a _MC value in step with its _DM value.
        /// </summary>
        private string _PZZL_DM;
        [DataMember]
        public string PZZL_DM
        {
            get { return _PZZL_DM; }
            set { _PZZL_DM = value; RaisePropertyChanged("PZZL_DM"); }
        }
        private string _PZZL_MC;
        [DataMember]
        public string PZZL_MC
        {
            get { return _PZZL_MC; }
            set { _PZZL_MC = value; RaisePropertyChanged("PZZL_MC"); }
        }
        private string _SB_CWBBLB_DM;
        [DataMember]
        public string SB_CWBBLB_DM
        {
            get { return _SB_CWBBLB_DM; }
            set { _SB_CWBBLB_DM = value; RaisePropertyChanged("SB_CWBBLB_DM"); }
        }
        private string _SB_CWBBLB_MC;
        [DataMember]
        public string SB_CWBBLB_MC
        {
            get { return _SB_CWBBLB_MC; }
            set { _SB_CWBBLB_MC = value; RaisePropertyChanged("SB_CWBBLB_MC"); }
        }
        private string _SB_NSQX_DM;
        [DataMember]
        public string SB_NSQX_DM
        {
            get { return _SB_NSQX_DM; }
            set { _SB_NSQX_DM = value; RaisePropertyChanged("SB_NSQX_DM"); }
        }
        private string _SB_NSQX_MC;
        [DataMember]
        public string SB_NSQX_MC
        {
            get { return _SB_NSQX_MC; }
            set { _SB_NSQX_MC = value; RaisePropertyChanged("SB_NSQX_MC"); }
        }
        /// <summary>
        /// SB_SBJSSJ and SB_SBKSSJ are separate nullable times. Nothing here checks that one
        /// precedes the other, and either one may be null on its own.
        /// </summary>
        private DateTime? _SB_SBJSSJ;
        [DataMember]
        public DateTime? SB_SBJSSJ
        {
            get { return _SB_SBJSSJ; }
            set { _SB_SBJSSJ = value; RaisePropertyChanged("SB_SBJSSJ"); }
        }
        private DateTime? _SB_SBKSSJ;
        [DataMember]
        public DateTime? SB_SBKSSJ
        {
            get { return _SB_SBKSSJ; }
            set { _SB_SBKSSJ = value; RaisePropertyChanged("SB_SBKSSJ"); }
        }
        private string _SB_SBZT_DM;
        [DataMember]
        public string SB_SBZT_DM
        {
            get { return _SB_SBZT_DM; }
            set { _SB_SBZT_DM = value; RaisePropertyChanged("SB_SBZT_DM"); }
        }
        private string _SB_SBZT_MC;
        [DataMember]
        public string SB_SBZT_MC
        {
            get { return _SB_SBZT_MC; }
            set { _SB_SBZT_MC = value; RaisePropertyChanged("SB_SBZT_MC"); }
        }
        private string _SB_YJBBBFS;
        [DataMember]
        public string SB_YJBBBFS
        {
            get { return _SB_YJBBBFS; }
            set { _SB_YJBBBFS = value; RaisePropertyChanged("SB_YJBBBFS"); }
        }
        /// <summary>
        /// SSQQ and SSQZ also form a pair of independent DateTime? values, with no ordering or null
        /// check between them.
        /// </summary>
        private DateTime? _SSQQ;
        [DataMember]
        public DateTime? SSQQ
        {
            get { return _SSQQ; }
            set { _SSQQ = value; RaisePropertyChanged("SSQQ"); }
        }
        private DateTime? _SSQZ;
        [DataMember]
        public DateTime? SSQZ
        {
            get { return _SSQZ; }
            set { _SSQZ = value; RaisePropertyChanged("SSQZ"); }
        }
        /// <summary>
        /// ZJ is a plain string. This class enforces neither uniqueness nor a non-null value.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ZSXM_DM;
        [DataMember]
        public string ZSXM_DM
        {
            get { return _ZSXM_DM; }
            set { _ZSXM_DM = value; RaisePropertyChanged("ZSXM_DM"); }
        }
        private string _ZSXM_MC;
        [DataMember]
        public string ZSXM_MC
        {
            get { return _ZSXM_MC; }
            set { _ZSXM_MC = value; RaisePropertyChanged("ZSXM_MC"); }
        }
    }
}
