/*
 * Holds one SB_GN2016_GLHZBT row of 17 members for DataContractSerializer transport; every setter
 * stores the value and then calls the inherited RaisePropertyChanged with its own property name.
 * It has six double? members and three short? members, with GXSJ the only DateTime? and no int?
 * member. JRZFJE, SJFTCBJE and TCBCJE share names and types with members of SB_GN2016_CYFXXEntity,
 * yet this class neither sums nor copies them, so any link is made outside it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_GLHZBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_GLHZBTEntity : BaseEntity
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
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        /// <summary>
        /// CBFTXY is a plain string here, while SB_GN2016_CYFXXEntity has a CBFTXYMC member
        /// instead. The serializer matches by exact property name, so data for one doesn't fill the
        /// other.
        /// </summary>
        private string _CBFTXY;
        [DataMember]
        public string CBFTXY
        {
            get { return _CBFTXY; }
            set { _CBFTXY = value; RaisePropertyChanged("CBFTXY"); }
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
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// As double? values these can't hold most decimal fractions exactly; 0.1 + 0.2 yields
        /// 0.30000000000000004, so comparing a total with a sum of them needs a tolerance.
        /// </summary>
        private double? _JRZFJE;
        [DataMember]
        public double? JRZFJE
        {
            get { return _JRZFJE; }
            set { _JRZFJE = value; RaisePropertyChanged("JRZFJE"); }
        }
        private double? _PJGLZWTZJE;
        [DataMember]
        public double? PJGLZWTZJE
        {
            get { return _PJGLZWTZJE; }
            set { _PJGLZWTZJE = value; RaisePropertyChanged("PJGLZWTZJE"); }
        }
        private double? _PJQYTZJE;
        [DataMember]
        public double? PJQYTZJE
        {
            get { return _PJQYTZJE; }
            set { _PJQYTZJE = value; RaisePropertyChanged("PJQYTZJE"); }
        }
        private double? _SJFTCBJE;
        [DataMember]
        public double? SJFTCBJE
        {
            get { return _SJFTCBJE; }
            set { _SJFTCBJE = value; RaisePropertyChanged("SJFTCBJE"); }
        }
        private double? _TCBCJE;
        [DataMember]
        public double? TCBCJE
        {
            get { return _TCBCJE; }
            set { _TCBCJE = value; RaisePropertyChanged("TCBCJE"); }
        }
        /// <summary>
        /// ZBTQZL is short? and so limited to -32768 to 32767, unlike the double? members around
        /// it.
        /// </summary>
        private short? _ZBTQZL;
        [DataMember]
        public short? ZBTQZL
        {
            get { return _ZBTQZL; }
            set { _ZBTQZL = value; RaisePropertyChanged("ZBTQZL"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZZBL is stored as given with no range check, so the class accepts negative values, very
        /// large values and NaN alike.
        /// </summary>
        private double? _ZZBL;
        [DataMember]
        public double? ZZBL
        {
            get { return _ZZBL; }
            set { _ZZBL = value; RaisePropertyChanged("ZZBL"); }
        }
    }
}
