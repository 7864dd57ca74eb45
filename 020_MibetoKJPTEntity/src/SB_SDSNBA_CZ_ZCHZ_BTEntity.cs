/*
 * Holds twenty-two nullable, change-notifying properties for one record: seventeen strings, three
 * DateTime? values, one int? and one short?. The setters store the value and then notify, and they
 * check nothing. DataContractSerializer writes the properties in ordinal order, which the
 * declarations here already follow.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_ZCHZ_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_ZCHZ_BTEntity : BaseEntity
    {
        private string _CWFZR;
        [DataMember]
        public string CWFZR
        {
            get { return _CWFZR; }
            set { _CWFZR = value; RaisePropertyChanged("CWFZR"); }
        }
        /// <summary>
        /// CWFZR and CWFZR2 are separate fields, so setting one never copies into or clears the
        /// other. The bare name sorts first, so CWFZR2 is written right after CWFZR.
        /// </summary>
        private string _CWFZR2;
        [DataMember]
        public string CWFZR2
        {
            get { return _CWFZR2; }
            set { _CWFZR2 = value; RaisePropertyChanged("CWFZR2"); }
        }
        /// <summary>
        /// CZJYLX is held as a string, so no enumeration range is enforced, and any text or null is
        /// accepted.
        /// </summary>
        private string _CZJYLX;
        [DataMember]
        public string CZJYLX
        {
            get { return _CZJYLX; }
            set { _CZJYLX = value; RaisePropertyChanged("CZJYLX"); }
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
        private string _DSFLX;
        [DataMember]
        public string DSFLX
        {
            get { return _DSFLX; }
            set { _DSFLX = value; RaisePropertyChanged("DSFLX"); }
        }
        private string _DWDZ;
        [DataMember]
        public string DWDZ
        {
            get { return _DWDZ; }
            set { _DWDZ = value; RaisePropertyChanged("DWDZ"); }
        }
        private string _DWDZ2;
        [DataMember]
        public string DWDZ2
        {
            get { return _DWDZ2; }
            set { _DWDZ2 = value; RaisePropertyChanged("DWDZ2"); }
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
        /// No ordering between KGQSSJ and ZHWCR is enforced, so either may be null or earlier than
        /// the other.
        /// </summary>
        private DateTime? _KGQSSJ;
        [DataMember]
        public DateTime? KGQSSJ
        {
            get { return _KGQSSJ; }
            set { _KGQSSJ = value; RaisePropertyChanged("KGQSSJ"); }
        }
        /// <summary>
        /// LXDH is a string, so leading zeros and separators are kept exactly. Parsing it to a
        /// number would drop a leading zero, turning "0123" into 123.
        /// </summary>
        private string _LXDH;
        [DataMember]
        public string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; RaisePropertyChanged("LXDH"); }
        }
        /// <summary>
        /// MGSLX is the only int? among these entities; the others use short?. It holds -2147483648
        /// to 2147483647, so an int assigns without a cast.
        /// </summary>
        private int? _MGSLX;
        [DataMember]
        public int? MGSLX
        {
            get { return _MGSLX; }
            set { _MGSLX = value; RaisePropertyChanged("MGSLX"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _ZGSWJG;
        [DataMember]
        public string ZGSWJG
        {
            get { return _ZGSWJG; }
            set { _ZGSWJG = value; RaisePropertyChanged("ZGSWJG"); }
        }
        private string _ZGSWJG2;
        [DataMember]
        public string ZGSWJG2
        {
            get { return _ZGSWJG2; }
            set { _ZGSWJG2 = value; RaisePropertyChanged("ZGSWJG2"); }
        }
        /// <summary>
        /// ZGSWJG, ZGSWJG2, ZGSWJGBM, ZGSWJGBM2 and ZGSWJGSLYJ are five independent strings. Their
        /// wire order follows ordinal comparison, in which a prefix precedes its extensions, so
        /// ZGSWJG2 comes before ZGSWJGBM because '2' sorts below 'B'.
        /// </summary>
        private string _ZGSWJGBM;
        [DataMember]
        public string ZGSWJGBM
        {
            get { return _ZGSWJGBM; }
            set { _ZGSWJGBM = value; RaisePropertyChanged("ZGSWJGBM"); }
        }
        private string _ZGSWJGBM2;
        [DataMember]
        public string ZGSWJGBM2
        {
            get { return _ZGSWJGBM2; }
            set { _ZGSWJGBM2 = value; RaisePropertyChanged("ZGSWJGBM2"); }
        }
        private string _ZGSWJGSLYJ;
        [DataMember]
        public string ZGSWJGSLYJ
        {
            get { return _ZGSWJGSLYJ; }
            set { _ZGSWJGSLYJ = value; RaisePropertyChanged("ZGSWJGSLYJ"); }
        }
        /// <summary>
        /// A null ZHWCR stays distinct from DateTime.MinValue and is serialized as a nil element,
        /// not as the minimum date.
        /// </summary>
        private DateTime? _ZHWCR;
        [DataMember]
        public DateTime? ZHWCR
        {
            get { return _ZHWCR; }
            set { _ZHWCR = value; RaisePropertyChanged("ZHWCR"); }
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
