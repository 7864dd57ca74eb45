/*
 * Holds one detail row of fourteen values as a data contract. Each value is a [DataMember]
 * property whose setter stores the value and then calls RaisePropertyChanged with the property's
 * name. Its first six members, JJXZ, TZBL, GXR and GXSJ match SB_SDSNBA000000MX1Entity in name and
 * type, while the rest differ. The two are separate contracts and cannot be read as each other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA000000MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA000000MX2Entity : BaseEntity
    {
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
        /// <summary>
        /// SBLX is short? here as in the sibling entities, so a value set on one can be copied to
        /// another without conversion.
        /// </summary>
        private short? _SBLX;
        [DataMember]
        public short? SBLX
        {
            get { return _SBLX; }
            set { _SBLX = value; RaisePropertyChanged("SBLX"); }
        }
        private string _BTZZMC;
        [DataMember]
        public string BTZZMC
        {
            get { return _BTZZMC; }
            set { _BTZZMC = value; RaisePropertyChanged("BTZZMC"); }
        }
        /// <summary>
        /// NSRSBH is free text with no length or format check.
        /// </summary>
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _JJXZ;
        [DataMember]
        public string JJXZ
        {
            get { return _JJXZ; }
            set { _JJXZ = value; RaisePropertyChanged("JJXZ"); }
        }
        /// <summary>
        /// TZBL and TZJE are both strings, so figures like "30" or "1000.00" are kept as text. Any
        /// arithmetic needs them parsed first, with empty or malformed text handled at that point.
        /// </summary>
        private string _TZBL;
        [DataMember]
        public string TZBL
        {
            get { return _TZBL; }
            set { _TZBL = value; RaisePropertyChanged("TZBL"); }
        }
        private string _TZJE;
        [DataMember]
        public string TZJE
        {
            get { return _TZJE; }
            set { _TZJE = value; RaisePropertyChanged("TZJE"); }
        }
        /// <summary>
        /// ZCDZ is stored as given, and nothing bounds its length.
        /// </summary>
        private string _ZCDZ;
        [DataMember]
        public string ZCDZ
        {
            get { return _ZCDZ; }
            set { _ZCDZ = value; RaisePropertyChanged("ZCDZ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is nullable, and a newly created or deserialized instance without it keeps null.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
