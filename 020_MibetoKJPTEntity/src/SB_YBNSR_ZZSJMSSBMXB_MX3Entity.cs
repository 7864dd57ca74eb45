/*
 * Holds one SB_YBNSR_ZZSJMSSBMXB_MX3 row as a data contract in which every member is a string,
 * except for the short? CZWDXH. Each setter stores its value, then calls the inherited
 * RaisePropertyChanged with the property name. DataContractSerializer writes the properties
 * alphabetically by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSJMSSBMXB_MX3
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSJMSSBMXB_MX3Entity : BaseEntity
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
        /// JXSE, KCHMSXSE, MSE, MZXSE and SJKCJE are strings here, so they keep whatever text was
        /// assigned, such as "1,000.50" or an empty string, without validation. Turning them into
        /// numbers requires a parse with a chosen culture, because "1,000.50" parses as 1000.50
        /// under the invariant culture but fails in cultures that use a comma as the decimal
        /// separator.
        /// </summary>
        private string _JXSE;
        [DataMember]
        public string JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }
        private string _KCHMSXSE;
        [DataMember]
        public string KCHMSXSE
        {
            get { return _KCHMSXSE; }
            set { _KCHMSXSE = value; RaisePropertyChanged("KCHMSXSE"); }
        }
        private string _LC;
        [DataMember]
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }
        private string _MSE;
        [DataMember]
        public string MSE
        {
            get { return _MSE; }
            set { _MSE = value; RaisePropertyChanged("MSE"); }
        }
        private string _MZXSE;
        [DataMember]
        public string MZXSE
        {
            get { return _MZXSE; }
            set { _MZXSE = value; RaisePropertyChanged("MZXSE"); }
        }
        private string _SJKCJE;
        [DataMember]
        public string SJKCJE
        {
            get { return _SJKCJE; }
            set { _SJKCJE = value; RaisePropertyChanged("SJKCJE"); }
        }
        /// <summary>
        /// XM is a free string with no length or format rule in this class.
        /// </summary>
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// ZJ is accepted as given, so empty and duplicate values are not rejected here.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
