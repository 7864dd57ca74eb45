/*
 * Holds eleven members as a data contract: four identifying strings and a nullable short, followed
 * by six nullable decimal amounts. Each setter stores its value and then calls the inherited
 * RaisePropertyChanged with the property name. None of the amounts is computed from the others, so
 * any arithmetic link between them has to be kept by the code that assigns them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_DLQY_CDD_MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_DLQY_CDD_MX1Entity : BaseEntity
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
        private decimal? _XSDL;
        [DataMember]
        public decimal? XSDL
        {
            get { return _XSDL; }
            set { _XSDL = value; RaisePropertyChanged("XSDL"); }
        }
        /// <summary>
        /// A decimal keeps the scale it was given: 1.50m and 1.5m compare equal, but their ToString
        /// results are "1.50" and "1.5". Text built from this value can therefore differ for equal
        /// amounts.
        /// </summary>
        private decimal? _DJ;
        [DataMember]
        public decimal? DJ
        {
            get { return _DJ; }
            set { _DJ = value; RaisePropertyChanged("DJ"); }
        }
        private decimal? _SDSR;
        [DataMember]
        public decimal? SDSR
        {
            get { return _SDSR; }
            set { _SDSR = value; RaisePropertyChanged("SDSR"); }
        }
        private decimal? _BZSDJWFY;
        [DataMember]
        public decimal? BZSDJWFY
        {
            get { return _BZSDJWFY; }
            set { _BZSDJWFY = value; RaisePropertyChanged("BZSDJWFY"); }
        }
        private decimal? _YSJWFY;
        [DataMember]
        public decimal? YSJWFY
        {
            get { return _YSJWFY; }
            set { _YSJWFY = value; RaisePropertyChanged("YSJWFY"); }
        }
        /// <summary>
        /// Like the other amounts, it accepts null, negative and zero values alike, because the
        /// setter makes no range check.
        /// </summary>
        private decimal? _DESLFYZL;
        [DataMember]
        public decimal? DESLFYZL
        {
            get { return _DESLFYZL; }
            set { _DESLFYZL = value; RaisePropertyChanged("DESLFYZL"); }
        }
    }
}
