/*
 * Carries one SB_NDGLYWWL003MX4 record as a data contract of thirteen properties, none of which
 * rejects null. It matches SB_NDGLYWWL003MX6Entity, SB_NDGLYWWL004MX3Entity and
 * SB_NDGLYWWL004MX5Entity member for member. Each setter stores the value in its private field
 * before calling the inherited RaisePropertyChanged with the property name, so handlers see the
 * new value. It differs from SB_NDGLYWWL003MX3Entity only in having FJWGLFFMC in place of
 * JWGLFFMC.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL003MX4
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL003MX4Entity : BaseEntity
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
        /// BZ is an unconstrained string. Empty and null are both stored as given.
        /// </summary>
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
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
        /// <summary>
        /// DJFF is a nullable short with no range check beyond the type itself.
        /// </summary>
        private short? _DJFF;
        [DataMember]
        public short? DJFF
        {
            get { return _DJFF; }
            set { _DJFF = value; RaisePropertyChanged("DJFF"); }
        }
        /// <summary>
        /// FJWGLFFMC is serialized under exactly that name, so a payload that uses JWGLFFMC does
        /// not fill it.
        /// </summary>
        private string _FJWGLFFMC;
        [DataMember]
        public string FJWGLFFMC
        {
            get { return _FJWGLFFMC; }
            set { _FJWGLFFMC = value; RaisePropertyChanged("FJWGLFFMC"); }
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
        private decimal? _JYJE;
        [DataMember]
        public decimal? JYJE
        {
            get { return _JYJE; }
            set { _JYJE = value; RaisePropertyChanged("JYJE"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // This last setter, like the others, raises on every assignment. Copying values into
            // an instance in bulk therefore produces one notification per property.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
