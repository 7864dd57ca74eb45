/*
 * Holds one SB_YBNSR_ZZSGJB record as a serializable BaseEntity. Every value lives in a private
 * field behind a [DataMember] property, and each setter stores the value before calling
 * RaisePropertyChanged with the property name. Most members are strings, including SL, SFDK and
 * SFJZJT; only FPGJLB and CZWDXH are short?, and JE and SE are decimal?. The class relates no
 * members to one another, so any derived figure must be computed and assigned by the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSGJB（一般纳税人增值税发票归集）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSGJBEntity : BaseEntity
    {
        /// <summary>
        /// BYZD1 to BYZD11 are eleven string slots with the same behaviour. They are declared in
        /// text order, which places BYZD10 and BYZD11 directly after BYZD1.
        /// </summary>
        private string _BYZD1;
        [DataMember]
        public string BYZD1
        {
            get { return _BYZD1; }
            set { _BYZD1 = value; RaisePropertyChanged("BYZD1"); }
        }
        private string _BYZD10;
        /// <summary>
        /// No Order is set on any [DataMember], so the serializer orders members by name.
        /// Declaration order here does not change the serialized layout.
        /// </summary>
        [DataMember]
        public string BYZD10
        {
            get { return _BYZD10; }
            set { _BYZD10 = value; RaisePropertyChanged("BYZD10"); }
        }
        private string _BYZD11;
        [DataMember]
        public string BYZD11
        {
            get { return _BYZD11; }
            set { _BYZD11 = value; RaisePropertyChanged("BYZD11"); }
        }
        private string _BYZD2;
        [DataMember]
        public string BYZD2
        {
            get { return _BYZD2; }
            set { _BYZD2 = value; RaisePropertyChanged("BYZD2"); }
        }
        private string _BYZD3;
        [DataMember]
        public string BYZD3
        {
            get { return _BYZD3; }
            set { _BYZD3 = value; RaisePropertyChanged("BYZD3"); }
        }
        private string _BYZD4;
        [DataMember]
        public string BYZD4
        {
            get { return _BYZD4; }
            set { _BYZD4 = value; RaisePropertyChanged("BYZD4"); }
        }
        private string _BYZD5;
        [DataMember]
        public string BYZD5
        {
            get { return _BYZD5; }
            set { _BYZD5 = value; RaisePropertyChanged("BYZD5"); }
        }
        private string _BYZD6;
        [DataMember]
        public string BYZD6
        {
            get { return _BYZD6; }
            set { _BYZD6 = value; RaisePropertyChanged("BYZD6"); }
        }
        private string _BYZD7;
        [DataMember]
        public string BYZD7
        {
            get { return _BYZD7; }
            set { _BYZD7 = value; RaisePropertyChanged("BYZD7"); }
        }
        private string _BYZD8;
        [DataMember]
        public string BYZD8
        {
            get { return _BYZD8; }
            set { _BYZD8 = value; RaisePropertyChanged("BYZD8"); }
        }
        private string _BYZD9;
        [DataMember]
        public string BYZD9
        {
            get { return _BYZD9; }
            set { _BYZD9 = value; RaisePropertyChanged("BYZD9"); }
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
        /// FPGJLB is short? while FPLB is a string. Neither constrains the other, and FPGJLB can be
        /// null while FPLB is filled.
        /// </summary>
        private short? _FPGJLB;
        [DataMember]
        public short? FPGJLB
        {
            get { return _FPGJLB; }
            set { _FPGJLB = value; RaisePropertyChanged("FPGJLB"); }
        }
        /// <summary>
        /// FPHM is text, so leading zeros in the value are kept exactly as assigned.
        /// </summary>
        private string _FPHM;
        [DataMember]
        public string FPHM
        {
            get { return _FPHM; }
            set { _FPHM = value; RaisePropertyChanged("FPHM"); }
        }
        private string _FPLB;
        [DataMember]
        public string FPLB
        {
            get { return _FPLB; }
            set { _FPLB = value; RaisePropertyChanged("FPLB"); }
        }
        private string _GJMC;
        [DataMember]
        public string GJMC
        {
            get { return _GJMC; }
            set { _GJMC = value; RaisePropertyChanged("GJMC"); }
        }
        /// <summary>
        /// JE and SE are separate decimal? values, and SE is not derived from JE or SL. With JE set
        /// to 100m, SE stays null until someone assigns it.
        /// </summary>
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
        private decimal? _SE;
        [DataMember]
        public decimal? SE
        {
            get { return _SE; }
            set { _SE = value; RaisePropertyChanged("SE"); }
        }
        /// <summary>
        /// SFDK and SFJZJT are strings, so they hold whatever text the caller writes; nothing
        /// converts them to bool.
        /// </summary>
        private string _SFDK;
        [DataMember]
        public string SFDK
        {
            get { return _SFDK; }
            set { _SFDK = value; RaisePropertyChanged("SFDK"); }
        }
        private string _SFJZJT;
        [DataMember]
        public string SFJZJT
        {
            get { return _SFJZJT; }
            set { _SFJZJT = value; RaisePropertyChanged("SFJZJT"); }
        }
        /// <summary>
        /// SL is a string even though it sits beside JE and SE. Arithmetic needs parsing, and text
        /// that would fail to parse is still stored unchanged.
        /// </summary>
        private string _SL;
        [DataMember]
        public string SL
        {
            get { return _SL; }
            set { _SL = value; RaisePropertyChanged("SL"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZZSYSLWFWMC is a plain string with no length or content check in the setter.
        /// </summary>
        private string _ZZSYSLWFWMC;
        [DataMember]
        public string ZZSYSLWFWMC
        {
            get { return _ZZSYSLWFWMC; }
            set { _ZZSYSLWFWMC = value; RaisePropertyChanged("ZZSYSLWFWMC"); }
        }
    }
}
