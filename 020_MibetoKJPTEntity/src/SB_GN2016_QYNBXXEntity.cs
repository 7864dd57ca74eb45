/*
 * Carries one SB_GN2016_QYNBXX record as a data-contract entity with string, short?, int? and
 * DateTime? members. Each member is a private field exposed through a [DataMember] property.
 * Setters store the value and then call RaisePropertyChanged with the property name, and no member
 * is validated or derived from another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_QYNBXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_QYNBXXEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first, yet the serializer writes unnumbered members alphabetically. In
        /// the output it therefore comes after every other member except ZZFW.
        /// </summary>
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
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _BMMC;
        [DataMember]
        public string BMMC
        {
            get { return _BMMC; }
            set { _BMMC = value; RaisePropertyChanged("BMMC"); }
        }
        /// <summary>
        /// ZZFW is free text, and this type puts no length limit on it.
        /// </summary>
        private string _ZZFW;
        [DataMember]
        public string ZZFW
        {
            get { return _ZZFW; }
            set { _ZZFW = value; RaisePropertyChanged("ZZFW"); }
        }
        /// <summary>
        /// YGSL is an int?, so null stays distinct from 0, and it can hold values beyond the short
        /// range used by HC and CZWDXH.
        /// </summary>
        private int? _YGSL;
        [DataMember]
        public int? YGSL
        {
            get { return _YGSL; }
            set { _YGSL = value; RaisePropertyChanged("YGSL"); }
        }
        /// <summary>
        /// SJBMMC and BMMC are unrelated strings as far as this class goes. Nothing checks that
        /// SJBMMC matches another record's BMMC or that the two differ.
        /// </summary>
        private string _SJBMMC;
        [DataMember]
        public string SJBMMC
        {
            get { return _SJBMMC; }
            set { _SJBMMC = value; RaisePropertyChanged("SJBMMC"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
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
        private int? _SXH;
        [DataMember]
        public int? SXH
        {
            get { return _SXH; }
            set { _SXH = value; RaisePropertyChanged("SXH"); }
        }
    }
}
