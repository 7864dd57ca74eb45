/*
 * Holds one SB_SDSNBA106000 record as a BaseEntity-derived data contract with twenty properties:
 * strings, decimal? values, a short? CZWDXH, an int? ND and a DateTime? GXSJ. Every setter stores
 * the field and then calls RaisePropertyChanged with the property's own name, without comparing
 * against the old value. HJ is stored rather than computed, so it does not follow changes to
 * QYIND, QERND, QSANDU, QSIND or the other decimals unless the caller assigns it too.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA106000
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA106000Entity : BaseEntity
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
        private decimal? _BNDSJMBDYQNDKSE;
        [DataMember]
        public decimal? BNDSJMBDYQNDKSE
        {
            get { return _BNDSJMBDYQNDKSE; }
            // BNDSJMBDYQNDKSE accepts any decimal or null; no sign or range rule is applied.
            set { _BNDSJMBDYQNDKSE = value; RaisePropertyChanged("BNDSJMBDYQNDKSE"); }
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
        private decimal? _DNKMBDKSE;
        [DataMember]
        public decimal? DNKMBDKSE
        {
            get { return _DNKMBDKSE; }
            set { _DNKMBDKSE = value; RaisePropertyChanged("DNKMBDKSE"); }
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
        private decimal? _HBFLZRKMBDKSE;
        [DataMember]
        public decimal? HBFLZRKMBDKSE
        {
            get { return _HBFLZRKMBDKSE; }
            set { _HBFLZRKMBDKSE = value; RaisePropertyChanged("HBFLZRKMBDKSE"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private decimal? _HJ;
        [DataMember]
        public decimal? HJ
        {
            get { return _HJ; }
            // Assigning HJ raises only HJ; setting QYIND to 100 and QERND to 50 leaves HJ at
            // whatever value it already held.
            set { _HJ = value; RaisePropertyChanged("HJ"); }
        }
        private string _KJZYHNDMBDKSE;
        [DataMember]
        public string KJZYHNDMBDKSE
        {
            get { return _KJZYHNDMBDKSE; }
            // Unlike the decimal? members around it, KJZYHNDMBDKSE is a string, so it is
            // serialized as text and any numeric use needs a parse by the caller.
            set { _KJZYHNDMBDKSE = value; RaisePropertyChanged("KJZYHNDMBDKSE"); }
        }
        private int? _ND;
        [DataMember]
        public int? ND
        {
            // ND is an int?, unlike the short? CZWDXH, so it takes values beyond 32767 without a
            // cast.
            get { return _ND; }
            set { _ND = value; RaisePropertyChanged("ND"); }
        }
        private decimal? _NSTZHSD;
        [DataMember]
        public decimal? NSTZHSD
        {
            get { return _NSTZHSD; }
            set { _NSTZHSD = value; RaisePropertyChanged("NSTZHSD"); }
        }
        private decimal? _QERND;
        [DataMember]
        public decimal? QERND
        {
            get { return _QERND; }
            set { _QERND = value; RaisePropertyChanged("QERND"); }
        }
        private decimal? _QSANDU;
        [DataMember]
        public decimal? QSANDU
        {
            get { return _QSANDU; }
            // QSANDU is spelled differently from its neighbours QSIND, QYIND and QERND, and must
            // be referenced by this exact name wherever members are mapped by name.
            set { _QSANDU = value; RaisePropertyChanged("QSANDU"); }
        }
        private decimal? _QSIND;
        [DataMember]
        public decimal? QSIND
        {
            get { return _QSIND; }
            set { _QSIND = value; RaisePropertyChanged("QSIND"); }
        }
        private decimal? _QYIND;
        [DataMember]
        public decimal? QYIND
        {
            get { return _QYIND; }
            set { _QYIND = value; RaisePropertyChanged("QYIND"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // Default serialization writes members alphabetically, so BBXMBM comes first and ZJ
            // last, whatever the declaration order.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
