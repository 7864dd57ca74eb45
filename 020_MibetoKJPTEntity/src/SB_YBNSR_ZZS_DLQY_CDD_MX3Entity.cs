/*
 * Carries nine values as a data contract: four strings, a nullable short and four nullable decimal
 * amounts. Each sits behind a private field with a setter that stores the value and then calls the
 * inherited RaisePropertyChanged with the property name. The setters accept any value, including
 * null, without comparing it to the current one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_DLQY_CDD_MX3
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_DLQY_CDD_MX3Entity : BaseEntity
    {
        private string _ZJ;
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
        private decimal? _BQYJZZS;
        [DataMember]
        public decimal? BQYJZZS
        {
            get { return _BQYJZZS; }
            set { _BQYJZZS = value; RaisePropertyChanged("BQYJZZS"); }
        }
        /// <summary>
        /// Its name begins with that of BQYJZZS, but the two are independent fields, so writing one
        /// never changes or notifies the other.
        /// </summary>
        private decimal? _BQYJZZSHBCSK;
        [DataMember]
        public decimal? BQYJZZSHBCSK
        {
            get { return _BQYJZZSHBCSK; }
            set { _BQYJZZSHBCSK = value; RaisePropertyChanged("BQYJZZSHBCSK"); }
        }
        private decimal? _BQQJZZS;
        [DataMember]
        public decimal? BQQJZZS
        {
            get { return _BQQJZZS; }
            set { _BQQJZZS = value; RaisePropertyChanged("BQQJZZS"); }
        }
        /// <summary>
        /// Serialized before the BQ- members despite being declared last, because
        /// DataContractSerializer orders members by ordinal name and BN sorts ahead of BQ.
        /// </summary>
        private decimal? _BNLJJNZZS;
        [DataMember]
        public decimal? BNLJJNZZS
        {
            get { return _BNLJJNZZS; }
            set { _BNLJJNZZS = value; RaisePropertyChanged("BNLJJNZZS"); }
        }
    }
}
