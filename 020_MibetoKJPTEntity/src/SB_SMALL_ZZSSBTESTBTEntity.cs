/*
 * Carries one record of ten values through DataContractSerializer: four nullable DateTime values
 * and six strings, each set through a setter that stores the value and calls RaisePropertyChanged
 * with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBTESTBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBTESTBTEntity : BaseEntity
    {
        /// <summary>
        /// DataContractSerializer writes a DateTime together with its Kind: a UTC value gets a Z
        /// suffix and a Local value its offset. The same instant can therefore read back as a
        /// different clock time on a machine in another time zone.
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
        /// <summary>
        /// F_SQZB_ZJ is plain text and nothing here checks it against any other record; any string,
        /// or null, is accepted.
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
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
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
        /// SKQSRQ and SKZZRQ are set independently. Nothing here requires one to precede the other,
        /// and either may be null while the other has a value.
        /// </summary>
        private DateTime? _SKQSRQ;
        [DataMember]
        public DateTime? SKQSRQ
        {
            get { return _SKQSRQ; }
            set { _SKQSRQ = value; RaisePropertyChanged("SKQSRQ"); }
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
    }
}
