/*
 * Holds one SB_YBNSR_ZZSJMSSBMXB_MX1 row as a data contract of string codes and names plus five
 * decimal? amounts. Each setter stores its value and then calls the inherited RaisePropertyChanged
 * with the matching property name. DataContractSerializer writes the properties alphabetically by
 * name, with null amounts as nil elements.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSJMSSBMXB_MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSJMSSBMXB_MX1Entity : BaseEntity
    {
        /// <summary>
        /// BBXMBM and BBXMMC are stored independently. Setting one never updates the other, so a
        /// caller that changes a code must also set its name.
        /// </summary>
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
        /// BQFSE, BQSJDJSE, BQYDJSE, QCYE and QMYE are all stored as assigned. No setter relates
        /// QMYE to QCYE or to the three BQ amounts, so any balance rule has to be applied by the
        /// code that fills the row.
        /// </summary>
        private decimal? _BQFSE;
        [DataMember]
        public decimal? BQFSE
        {
            get { return _BQFSE; }
            set { _BQFSE = value; RaisePropertyChanged("BQFSE"); }
        }
        private decimal? _BQSJDJSE;
        [DataMember]
        public decimal? BQSJDJSE
        {
            get { return _BQSJDJSE; }
            set { _BQSJDJSE = value; RaisePropertyChanged("BQSJDJSE"); }
        }
        private decimal? _BQYDJSE;
        [DataMember]
        public decimal? BQYDJSE
        {
            get { return _BQYDJSE; }
            set { _BQYDJSE = value; RaisePropertyChanged("BQYDJSE"); }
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
        private string _JSXZDM;
        [DataMember]
        public string JSXZDM
        {
            get { return _JSXZDM; }
            set { _JSXZDM = value; RaisePropertyChanged("JSXZDM"); }
        }
        private string _JSXZMC;
        [DataMember]
        public string JSXZMC
        {
            get { return _JSXZMC; }
            set { _JSXZMC = value; RaisePropertyChanged("JSXZMC"); }
        }
        /// <summary>
        /// LC is a string, so ordinal ordering compares it character by character: "10" sorts
        /// before "9".
        /// </summary>
        private string _LC;
        [DataMember]
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }
        private decimal? _QCYE;
        [DataMember]
        public decimal? QCYE
        {
            get { return _QCYE; }
            set { _QCYE = value; RaisePropertyChanged("QCYE"); }
        }
        private decimal? _QMYE;
        [DataMember]
        public decimal? QMYE
        {
            get { return _QMYE; }
            set { _QMYE = value; RaisePropertyChanged("QMYE"); }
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
