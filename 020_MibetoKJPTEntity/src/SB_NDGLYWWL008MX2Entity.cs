/*
 * Stores one SB_NDGLYWWL008MX2 row for data-contract serialization. Every property is a
 * [DataMember] over a private field, and each setter writes the field before calling
 * RaisePropertyChanged, so the getter already returns the new value when that call is made. Text
 * members such as GDMC, GJDQ and NSRSBH are free strings, the two DateTime? members are a _Q/_Z
 * pair by name, and ZQBGFBL is the only numeric amount.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL008MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL008MX2Entity : BaseEntity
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
        /// CGZL is kept as a string, so any numeric use needs parsing first. long.Parse throws
        /// ArgumentNullException on null and FormatException on "".
        /// </summary>
        private string _CGZL;
        [DataMember]
        public string CGZL
        {
            get { return _CGZL; }
            set { _CGZL = value; RaisePropertyChanged("CGZL"); }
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
        private string _GDMC;
        [DataMember]
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
        }
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        /// <summary>
        /// QZSJ_Q and QZSJ_Z are set independently, and either may be null. The class does not
        /// check that QZSJ_Q falls on or before QZSJ_Z.
        /// </summary>
        private DateTime? _QZSJ_Q;
        [DataMember]
        public DateTime? QZSJ_Q
        {
            get { return _QZSJ_Q; }
            set { _QZSJ_Q = value; RaisePropertyChanged("QZSJ_Q"); }
        }
        private DateTime? _QZSJ_Z;
        [DataMember]
        public DateTime? QZSJ_Z
        {
            get { return _QZSJ_Z; }
            set { _QZSJ_Z = value; RaisePropertyChanged("QZSJ_Z"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZQBGFBL is a decimal? stored exactly as assigned with no range check, so both 25 and
        /// 0.25 are accepted.
        /// </summary>
        private decimal? _ZQBGFBL;
        [DataMember]
        public decimal? ZQBGFBL
        {
            get { return _ZQBGFBL; }
            set { _ZQBGFBL = value; RaisePropertyChanged("ZQBGFBL"); }
        }
    }
}
