/*
 * Holds one row of seven nullable values: four strings, two decimal? amounts and a short?, each
 * exposed through the same store-then-RaisePropertyChanged setter used by the other entities here.
 * Compared with SB_WHSYJSF_WHSYJSFSBBEntity it has a single BBXMMC where that class has BBXMMC1 to
 * BBXMMC3.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_WHSYJSF_WHSYJSFDKDJBGB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_WHSYJSF_WHSYJSFDKDJBGBEntity : BaseEntity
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
        /// decimal? keeps base-ten digits exactly, so 0.1m + 0.2m is stored as 0.3 with no binary
        /// rounding; null means no value was set.
        /// </summary>
        private decimal? _BNLJ;
        [DataMember]
        public decimal? BNLJ
        {
            get { return _BNLJ; }
            set { _BNLJ = value; RaisePropertyChanged("BNLJ"); }
        }
        private decimal? _BYQS;
        [DataMember]
        public decimal? BYQS
        {
            get { return _BYQS; }
            set { _BYQS = value; RaisePropertyChanged("BYQS"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// short? limits CZWDXH to -32768 through 32767; a constant such as 40000 will not compile
        /// here without an explicit cast.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
