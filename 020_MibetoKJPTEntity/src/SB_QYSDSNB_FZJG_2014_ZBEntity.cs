/*
 * Carries one SB_QYSDSNB_FZJG_2014_ZB row as a WCF data contract of eight [DataMember] properties.
 * Each setter stores the value and then calls RaisePropertyChanged with the property name. Its
 * layout matches SB_QYSDS_YJD_A_2015_FB1Entity in ZJ, CZWDBH, CZWDXH, BQJE and LJJE, but the two
 * are separate contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_QYSDSNB_FZJG_2014_ZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_QYSDSNB_FZJG_2014_ZBEntity : BaseEntity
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
        /// <summary>
        /// A short?, limited to -32768..32767.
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
        /// <summary>
        /// BBXMMC1 and BBXMMC2 are two separate strings, and neither is built from the other.
        /// </summary>
        private string _BBXMMC1;
        [DataMember]
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        private string _BBXMMC2;
        [DataMember]
        public string BBXMMC2
        {
            get { return _BBXMMC2; }
            set { _BBXMMC2 = value; RaisePropertyChanged("BBXMMC2"); }
        }
        private decimal? _BQJE;
        [DataMember]
        public decimal? BQJE
        {
            get { return _BQJE; }
            set { _BQJE = value; RaisePropertyChanged("BQJE"); }
        }
        /// <summary>
        /// BQJE and LJJE are independent decimal? values, and no code here derives one from the
        /// other.
        /// </summary>
        private decimal? _LJJE;
        [DataMember]
        public decimal? LJJE
        {
            get { return _LJJE; }
            set { _LJJE = value; RaisePropertyChanged("LJJE"); }
        }
    }
}
