/*
 * Holds one SB_YBNSR_ZZSSBZZSYJSKB row as a data contract mixing string codes, decimal? amounts
 * and a string YZSE. Each setter stores its value, then calls the inherited RaisePropertyChanged
 * with the property name. DataContractSerializer writes the properties alphabetically, with null
 * decimals as nil elements.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSSBZZSYJSKB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSSBZZSYJSKBEntity : BaseEntity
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
        /// <summary>
        /// KCJE and XSE are independent decimal? values. Neither setter adjusts the other.
        /// </summary>
        private decimal? _KCJE;
        [DataMember]
        public decimal? KCJE
        {
            get { return _KCJE; }
            set { _KCJE = value; RaisePropertyChanged("KCJE"); }
        }
        private string _LC;
        [DataMember]
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
        /// <summary>
        /// YZL is a decimal?, so a value such as 0.03 is held exactly.
        /// </summary>
        private decimal? _YZL;
        [DataMember]
        public decimal? YZL
        {
            get { return _YZL; }
            set { _YZL = value; RaisePropertyChanged("YZL"); }
        }
        /// <summary>
        /// YZSE is a string, while XSE, KCJE and YZL are decimal?, and nothing here computes YZSE
        /// from them. Any arithmetic result has to be formatted to text before it is assigned, and
        /// parsed back before it is used.
        /// </summary>
        private string _YZSE;
        [DataMember]
        public string YZSE
        {
            get { return _YZSE; }
            set { _YZSE = value; RaisePropertyChanged("YZSE"); }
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
