/*
 * Holds one detail row of fourteen values as a data contract. Each value is a [DataMember]
 * property whose setter stores the value and then calls RaisePropertyChanged with the property's
 * name. It shares ZJ, CZWDBH, CZWDXH, BBXMBM, BBXMMC, SBLX, GXR and GXSJ with
 * SB_SDSNBA000000BTEntity, including their types. It holds no reference to any other entity
 * object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA000000MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA000000MX1Entity : BaseEntity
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
        /// <summary>
        /// CZWDXH is a nullable short, so rows built without it carry null rather than 0.
        /// </summary>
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
        private short? _SBLX;
        [DataMember]
        public short? SBLX
        {
            get { return _SBLX; }
            set { _SBLX = value; RaisePropertyChanged("SBLX"); }
        }
        private string _GDMC;
        [DataMember]
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
        }
        private string _ZJZL;
        [DataMember]
        public string ZJZL
        {
            get { return _ZJZL; }
            set { _ZJZL = value; RaisePropertyChanged("ZJZL"); }
        }
        private string _ZJHM;
        [DataMember]
        public string ZJHM
        {
            get { return _ZJHM; }
            set { _ZJHM = value; RaisePropertyChanged("ZJHM"); }
        }
        private string _JJXZ;
        [DataMember]
        public string JJXZ
        {
            get { return _JJXZ; }
            set { _JJXZ = value; RaisePropertyChanged("JJXZ"); }
        }
        /// <summary>
        /// TZBL is a string, not a number, so a value like "25.5" is kept as text. Any sum or
        /// comparison across rows must parse it first and handle empty or malformed text there.
        /// </summary>
        private string _TZBL;
        [DataMember]
        public string TZBL
        {
            get { return _TZBL; }
            set { _TZBL = value; RaisePropertyChanged("TZBL"); }
        }
        /// <summary>
        /// GJ and the other string members accept null and empty values, and none is trimmed or
        /// checked.
        /// </summary>
        private string _GJ;
        [DataMember]
        public string GJ
        {
            get { return _GJ; }
            set { _GJ = value; RaisePropertyChanged("GJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ, like every member, is assigned through its setter during deserialization, which
        /// raises its notification on the new instance.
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
