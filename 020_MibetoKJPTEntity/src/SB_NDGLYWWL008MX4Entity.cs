/*
 * Represents one SB_NDGLYWWL008MX4 row as a serializable BaseEntity subclass. Each property wraps
 * a private field and calls RaisePropertyChanged with its own name when set. It holds three
 * decimal? values, BNDYFPGXE, BNDSJFPGXE and BL, plus the members it shares with MX1, MX2 and MX3.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL008MX4
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL008MX4Entity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first here, but DataContractSerializer orders members alphabetically when
        /// [DataMember] has no Order. As a result, BBXMBM is written first and ZJ last.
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// BNDYFPGXE and BNDSJFPGXE are both stored as given, and BL is not derived from them here.
        /// If BNDYFPGXE is 200 and BNDSJFPGXE is 50, BL still stays whatever the caller set, or
        /// null.
        /// </summary>
        private decimal? _BNDYFPGXE;
        [DataMember]
        public decimal? BNDYFPGXE
        {
            get { return _BNDYFPGXE; }
            set { _BNDYFPGXE = value; RaisePropertyChanged("BNDYFPGXE"); }
        }
        private decimal? _BNDSJFPGXE;
        [DataMember]
        public decimal? BNDSJFPGXE
        {
            get { return _BNDSJFPGXE; }
            set { _BNDSJFPGXE = value; RaisePropertyChanged("BNDSJFPGXE"); }
        }
        private decimal? _BL;
        [DataMember]
        public decimal? BL
        {
            get { return _BL; }
            set { _BL = value; RaisePropertyChanged("BL"); }
        }
        /// <summary>
        /// GXR and GXSJ are not stamped automatically. Their setters assign exactly what is passed,
        /// including null.
        /// </summary>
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
    }
}
