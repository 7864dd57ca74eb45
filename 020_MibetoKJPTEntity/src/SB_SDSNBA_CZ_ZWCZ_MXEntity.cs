/*
 * Holds one record of eleven values under a data contract, each stored in a private field behind a
 * [DataMember] property whose setter assigns the field and then calls RaisePropertyChanged from
 * BaseEntity with the property name. Its three numbered string members, XMMC1 to XMMC3, and two
 * numbered double? members, XMJE1 and XMJE2, are separate properties rather than a collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_ZWCZ_MX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_ZWCZ_MXEntity : BaseEntity
    {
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
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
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
        private double? _XMJE1;
        /// <summary>
        /// XMJE1 and XMJE2 are independent: setting one to 100.0 leaves the other unchanged, and no
        /// sum or check is kept between them.
        /// </summary>
        [DataMember]
        public double? XMJE1
        {
            get { return _XMJE1; }
            set { _XMJE1 = value; RaisePropertyChanged("XMJE1"); }
        }
        private double? _XMJE2;
        [DataMember]
        public double? XMJE2
        {
            get { return _XMJE2; }
            set { _XMJE2 = value; RaisePropertyChanged("XMJE2"); }
        }
        private string _XMMC1;
        /// <summary>
        /// The numbered names fix the count at three strings and two doubles; holding more needs
        /// new members, each with its own [DataMember] and a matching literal in
        /// RaisePropertyChanged.
        /// </summary>
        [DataMember]
        public string XMMC1
        {
            get { return _XMMC1; }
            set { _XMMC1 = value; RaisePropertyChanged("XMMC1"); }
        }
        private string _XMMC2;
        [DataMember]
        public string XMMC2
        {
            get { return _XMMC2; }
            set { _XMMC2 = value; RaisePropertyChanged("XMMC2"); }
        }
        private string _XMMC3;
        [DataMember]
        public string XMMC3
        {
            get { return _XMMC3; }
            set { _XMMC3 = value; RaisePropertyChanged("XMMC3"); }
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
