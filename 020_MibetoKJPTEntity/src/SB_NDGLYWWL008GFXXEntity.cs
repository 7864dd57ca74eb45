/*
 * Carries one SB_NDGLYWWL008GFXX record as a data contract derived from BaseEntity. Each property
 * wraps a private field, is marked [DataMember], and calls RaisePropertyChanged with its own name
 * on every set. The class mixes long? counts, a decimal? ratio, strings and DateTime? members, and
 * it enforces no relation between any of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL008GFXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL008GFXXEntity : BaseEntity
    {
        /// <summary>
        /// Members here are declared out of alphabetical order. DataContractSerializer writes
        /// members alphabetically by name when [DataMember] has no Order, so moving these
        /// declarations does not change the serialized XML.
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
        /// GWGFZL is a long?, while the similarly named QYGFZL below is a string. The two cannot be
        /// compared or copied into each other without a conversion.
        /// </summary>
        private long? _GWGFZL;
        [DataMember]
        public long? GWGFZL
        {
            get { return _GWGFZL; }
            set { _GWGFZL = value; RaisePropertyChanged("GWGFZL"); }
        }
        /// <summary>
        /// GWGFQZSJ_Q and GWGFQZSJ_Z, declared further down, are independent DateTime? members.
        /// Nothing here requires both to be set or requires the _Q value to come before the _Z
        /// value.
        /// </summary>
        private DateTime? _GWGFQZSJ_Q;
        [DataMember]
        public DateTime? GWGFQZSJ_Q
        {
            get { return _GWGFQZSJ_Q; }
            set { _GWGFQZSJ_Q = value; RaisePropertyChanged("GWGFQZSJ_Q"); }
        }
        private string _QYGFZL;
        [DataMember]
        public string QYGFZL
        {
            get { return _QYGFZL; }
            set { _QYGFZL = value; RaisePropertyChanged("QYGFZL"); }
        }
        private DateTime? _QYGFQZSJ_Q;
        [DataMember]
        public DateTime? QYGFQZSJ_Q
        {
            get { return _QYGFQZSJ_Q; }
            set { _QYGFQZSJ_Q = value; RaisePropertyChanged("QYGFQZSJ_Q"); }
        }
        private DateTime? _QYGFQZSJ_Z;
        [DataMember]
        public DateTime? QYGFQZSJ_Z
        {
            get { return _QYGFQZSJ_Z; }
            set { _QYGFQZSJ_Z = value; RaisePropertyChanged("QYGFQZSJ_Z"); }
        }
        private long? _QYCGSL;
        [DataMember]
        public long? QYCGSL
        {
            get { return _QYCGSL; }
            set { _QYCGSL = value; RaisePropertyChanged("QYCGSL"); }
        }
        /// <summary>
        /// QYGFBL is a decimal?, so a value such as 0.3333 is stored exactly as written in decimal
        /// digits, unlike the float? used in SB_NDGLYWWL008BTEntity.
        /// </summary>
        private decimal? _QYGFBL;
        [DataMember]
        public decimal? QYGFBL
        {
            get { return _QYGFBL; }
            set { _QYGFBL = value; RaisePropertyChanged("QYGFBL"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GWGFQZSJ_Z;
        [DataMember]
        public DateTime? GWGFQZSJ_Z
        {
            get { return _GWGFQZSJ_Z; }
            set { _GWGFQZSJ_Z = value; RaisePropertyChanged("GWGFQZSJ_Z"); }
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
