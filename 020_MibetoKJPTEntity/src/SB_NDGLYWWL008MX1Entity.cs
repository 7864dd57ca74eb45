/*
 * Represents one SB_NDGLYWWL008MX1 row as a serializable BaseEntity subclass whose properties are
 * plain stored values. Each setter saves its value and calls RaisePropertyChanged with the
 * property name, and no property is derived from another. It shares ZJ, CZWDBH, CZWDXH, BBXMBM,
 * BBXMMC, HC, GXR and GXSJ, with the same types, with the GFXX, MX2, MX3 and MX4 entity classes,
 * while its own amounts are decimal?.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL008MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL008MX1Entity : BaseEntity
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
        /// <summary>
        /// BTZQYFDSDSL and the other amounts are decimal?, so null means no value was given. Sums
        /// over them must skip or coalesce nulls; for example, adding 100m to a null decimal?
        /// yields null.
        /// </summary>
        private decimal? _BTZQYFDSDSL;
        [DataMember]
        public decimal? BTZQYFDSDSL
        {
            get { return _BTZQYFDSDSL; }
            set { _BTZQYFDSDSL = value; RaisePropertyChanged("BTZQYFDSDSL"); }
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
        /// <summary>
        /// HC is a string, not a number, so sorting on it follows text order: "10" sorts before
        /// "2".
        /// </summary>
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private decimal? _SHLRE;
        [DataMember]
        public decimal? SHLRE
        {
            get { return _SHLRE; }
            set { _SHLRE = value; RaisePropertyChanged("SHLRE"); }
        }
        private decimal? _SJJNSDS;
        [DataMember]
        public decimal? SJJNSDS
        {
            get { return _SJJNSDS; }
            set { _SJJNSDS = value; RaisePropertyChanged("SJJNSDS"); }
        }
        /// <summary>
        /// SJSFBL is stored as given. The class does not compute it from SHLRE, SJJNSDS or YNSSDE,
        /// so any relation among these amounts must be kept by the code that fills them.
        /// </summary>
        private decimal? _SJSFBL;
        [DataMember]
        public decimal? SJSFBL
        {
            get { return _SJSFBL; }
            set { _SJSFBL = value; RaisePropertyChanged("SJSFBL"); }
        }
        private decimal? _YNSSDE;
        [DataMember]
        public decimal? YNSSDE
        {
            get { return _YNSSDE; }
            set { _YNSSDE = value; RaisePropertyChanged("YNSSDE"); }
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
