/*
 * Holds one SB_YBNSR_ZZSYNSEDJQD01 row as a data contract of string codes and text, one decimal?
 * amount and one DateTime?. Each setter stores its value and then calls the inherited
 * RaisePropertyChanged with the property name. DataContractSerializer writes the properties
 * alphabetically by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSYNSEDJQD01
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSYNSEDJQD01Entity : BaseEntity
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
        private string _DJPZLB;
        [DataMember]
        public string DJPZLB
        {
            get { return _DJPZLB; }
            set { _DJPZLB = value; RaisePropertyChanged("DJPZLB"); }
        }
        /// <summary>
        /// FPDM and FPHM are strings, so leading zeros survive. "0012" stays four characters,
        /// whereas a numeric type would store 12.
        /// </summary>
        private string _FPDM;
        [DataMember]
        public string FPDM
        {
            get { return _FPDM; }
            set { _FPDM = value; RaisePropertyChanged("FPDM"); }
        }
        private string _FPHM;
        [DataMember]
        public string FPHM
        {
            get { return _FPHM; }
            set { _FPHM = value; RaisePropertyChanged("FPHM"); }
        }
        /// <summary>
        /// ISRZ is a string rather than a bool, so any text is accepted, and callers must agree on
        /// the values they compare against.
        /// </summary>
        private string _ISRZ;
        [DataMember]
        public string ISRZ
        {
            get { return _ISRZ; }
            set { _ISRZ = value; RaisePropertyChanged("ISRZ"); }
        }
        /// <summary>
        /// JSHJJE is a stored decimal? amount and is not computed from other members.
        /// </summary>
        private decimal? _JSHJJE;
        [DataMember]
        public decimal? JSHJJE
        {
            get { return _JSHJJE; }
            set { _JSHJJE = value; RaisePropertyChanged("JSHJJE"); }
        }
        /// <summary>
        /// RQ is a DateTime?, so a missing date is null and is serialized as a nil element, not as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _RQ;
        [DataMember]
        public DateTime? RQ
        {
            get { return _RQ; }
            set { _RQ = value; RaisePropertyChanged("RQ"); }
        }
        private string _XMNR;
        [DataMember]
        public string XMNR
        {
            get { return _XMNR; }
            set { _XMNR = value; RaisePropertyChanged("XMNR"); }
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
