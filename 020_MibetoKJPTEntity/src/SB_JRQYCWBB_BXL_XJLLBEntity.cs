/*
 * Holds one row of eleven serializable values, with the same member names and types as
 * SB_JRQYCWBB_BXL_LRBEntity but declared in alphabetical order. Each setter stores its value and
 * then raises a notice naming the property. The root element name comes from the class name, so
 * the two classes are not interchangeable on the wire even though their members match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JRQYCWBB_BXL_XJLLB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_BXL_XJLLBEntity : BaseEntity
    {
        /// <summary>
        /// Declaring members alphabetically here matches the default wire order, from BBXMBM to ZJ.
        /// A member added out of sequence will still be written by name, not by position.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMBM1;
        [DataMember]
        public string BBXMBM1
        {
            get { return _BBXMBM1; }
            set { _BBXMBM1 = value; RaisePropertyChanged("BBXMBM1"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _BBXMMC1;
        [DataMember]
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        /// <summary>
        /// BQJE, BQJE1, SNJE and SNJE1 are decimal?. Null means unset, and set values are exact
        /// base-10 amounts.
        /// </summary>
        private decimal? _BQJE;
        [DataMember]
        public decimal? BQJE
        {
            get { return _BQJE; }
            set { _BQJE = value; RaisePropertyChanged("BQJE"); }
        }
        private decimal? _BQJE1;
        [DataMember]
        public decimal? BQJE1
        {
            get { return _BQJE1; }
            set { _BQJE1 = value; RaisePropertyChanged("BQJE1"); }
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
        /// <summary>
        /// SNJE and SNJE1 are stored independently of BQJE and BQJE1; no member is derived from
        /// another.
        /// </summary>
        private decimal? _SNJE;
        [DataMember]
        public decimal? SNJE
        {
            get { return _SNJE; }
            set { _SNJE = value; RaisePropertyChanged("SNJE"); }
        }
        private decimal? _SNJE1;
        [DataMember]
        public decimal? SNJE1
        {
            get { return _SNJE1; }
            set { _SNJE1 = value; RaisePropertyChanged("SNJE1"); }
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
