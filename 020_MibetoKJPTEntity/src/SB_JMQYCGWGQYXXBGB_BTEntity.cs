/*
 * Carries fifteen serializable values for one record: thirteen strings, one nullable double and
 * one nullable date. Every setter stores the value and then hands the property name, as a literal,
 * to RaisePropertyChanged from BaseEntity. Pairs such as WGQYMC and WGQYMC_WW, or CLD and CLD_WW,
 * are separate fields, and nothing here copies or checks one against the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JMQYCGWGQYXXBGB_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JMQYCGWGQYXXBGB_BTEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// F_SQZB_ZJ is a plain string, and no link to another record is enforced in this class.
        /// The same name and type also appear in SB_JRQYCWBBBTEntity.
        /// </summary>
        private string _F_SQZB_ZJ;
        [DataMember]
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private string _TBZT;
        [DataMember]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _WGQYMC;
        [DataMember]
        public string WGQYMC
        {
            get { return _WGQYMC; }
            set { _WGQYMC = value; RaisePropertyChanged("WGQYMC"); }
        }
        private string _SZGNSRSBH;
        [DataMember]
        public string SZGNSRSBH
        {
            get { return _SZGNSRSBH; }
            set { _SZGNSRSBH = value; RaisePropertyChanged("SZGNSRSBH"); }
        }
        private string _CLD;
        [DataMember]
        public string CLD
        {
            get { return _CLD; }
            set { _CLD = value; RaisePropertyChanged("CLD"); }
        }
        private string _ZYYWLX;
        [DataMember]
        public string ZYYWLX
        {
            get { return _ZYYWLX; }
            set { _ZYYWLX = value; RaisePropertyChanged("ZYYWLX"); }
        }
        /// <summary>
        /// BGRCGBL is a double?, so null stands for no value, and a set value keeps about 15 to 17
        /// significant digits. No range is checked, so negative values or values above 100 are
        /// stored as given.
        /// </summary>
        private double? _BGRCGBL;
        [DataMember]
        public double? BGRCGBL
        {
            get { return _BGRCGBL; }
            set { _BGRCGBL = value; RaisePropertyChanged("BGRCGBL"); }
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
        /// <summary>
        /// The literal passed to RaisePropertyChanged has to match the property name by hand.
        /// Renaming WGQYMC_WW without editing the literal would send notices under the old name. A
        /// rename also changes the serialized element name, which defaults to the property name.
        /// </summary>
        private string _WGQYMC_WW;
        [DataMember]
        public string WGQYMC_WW
        {
            get { return _WGQYMC_WW; }
            set { _WGQYMC_WW = value; RaisePropertyChanged("WGQYMC_WW"); }
        }
        private string _CLD_WW;
        [DataMember]
        public string CLD_WW
        {
            get { return _CLD_WW; }
            set { _CLD_WW = value; RaisePropertyChanged("CLD_WW"); }
        }
    }
}
