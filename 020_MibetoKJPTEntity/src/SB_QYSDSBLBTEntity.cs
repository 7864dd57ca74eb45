/*
 * Holds one SB_QYSDSBLBT record as a WCF data contract. Each of its nineteen properties is marked
 * [DataMember], so DataContractSerializer reads and writes exactly these values and never the
 * private backing fields. Every setter first stores the value and then calls RaisePropertyChanged,
 * which the class gets through BaseEntity, with the property's own name. The setters compare
 * nothing, so assigning the same value again still raises the call. Deserialization also assigns
 * through these setters, so it triggers the same calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_QYSDSBLBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_QYSDSBLBTEntity : BaseEntity
    {
        /// <summary>
        /// Nullable, so an unset date stays null rather than becoming DateTime.MinValue, and a null
        /// that is sent comes back as null.
        /// </summary>
        private DateTime? _BBTBRQ;
        /// <summary>
        /// [DataMember] gives no Name here, so the serialized member name is the property name
        /// itself, and renaming BBTBRQ changes the contract that peers see.
        /// </summary>
        [DataMember]
        public DateTime? BBTBRQ
        {
            get { return _BBTBRQ; }
            // The literal must match the property name exactly. The compiler does not check it, so
            // a property rename that leaves this string unchanged raises notifications for a name
            // that no longer exists.
            set { _BBTBRQ = value; RaisePropertyChanged("BBTBRQ"); }
        }
        /// <summary>
        /// CYRS is a string while QYCYRS is an int?. The two are stored independently and nothing
        /// here keeps them in step.
        /// </summary>
        private string _CYRS;
        [DataMember]
        public string CYRS
        {
            get { return _CYRS; }
            set { _CYRS = value; RaisePropertyChanged("CYRS"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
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
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HYLX;
        [DataMember]
        public string HYLX
        {
            get { return _HYLX; }
            set { _HYLX = value; RaisePropertyChanged("HYLX"); }
        }
        private string _HYMX_DM;
        [DataMember]
        public string HYMX_DM
        {
            get { return _HYMX_DM; }
            set { _HYMX_DM = value; RaisePropertyChanged("HYMX_DM"); }
        }
        private string _HYMX_MC;
        [DataMember]
        public string HYMX_MC
        {
            get { return _HYMX_MC; }
            set { _HYMX_MC = value; RaisePropertyChanged("HYMX_MC"); }
        }
        /// <summary>
        /// ISXXWLQY is a string here but an int? in SB_QYSDS_YJD_A_2014_BTEntity, so copying
        /// between the two needs an explicit conversion.
        /// </summary>
        private string _ISXXWLQY;
        [DataMember]
        public string ISXXWLQY
        {
            get { return _ISXXWLQY; }
            set { _ISXXWLQY = value; RaisePropertyChanged("ISXXWLQY"); }
        }
        private string _ISXZHY;
        [DataMember]
        public string ISXZHY
        {
            get { return _ISXZHY; }
            set { _ISXZHY = value; RaisePropertyChanged("ISXZHY"); }
        }
        private int? _QYCYRS;
        [DataMember]
        public int? QYCYRS
        {
            get { return _QYCYRS; }
            set { _QYCYRS = value; RaisePropertyChanged("QYCYRS"); }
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
        /// <summary>
        /// SKQSRQ and SKZZRQ are separate nullable dates, and nothing in the class checks how one
        /// relates to the other.
        /// </summary>
        private DateTime? _SKQSRQ;
        [DataMember]
        public DateTime? SKQSRQ
        {
            get { return _SKQSRQ; }
            set { _SKQSRQ = value; RaisePropertyChanged("SKQSRQ"); }
        }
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
        private string _TBZT;
        [DataMember]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
        /// <summary>
        /// Null and 0 stay distinct in a decimal?, so an amount that was never set is not read as
        /// zero.
        /// </summary>
        private decimal? _ZCZE;
        [DataMember]
        public decimal? ZCZE
        {
            get { return _ZCZE; }
            set { _ZCZE = value; RaisePropertyChanged("ZCZE"); }
        }
    }
}
