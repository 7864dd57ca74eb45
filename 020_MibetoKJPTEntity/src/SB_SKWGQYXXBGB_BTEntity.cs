/*
 * Holds one record as a serializable data contract in which every member can be null. Each value
 * sits in a private field and is reached through a public property whose setter stores the value
 * and then calls the inherited RaisePropertyChanged with that property's name. Because
 * [DataMember] is on the properties, not the fields, the DataContractSerializer reads and writes
 * through these getters and setters. Deserializing therefore runs the setter, and its
 * RaisePropertyChanged call, for each member present in the data. No setter checks, trims or
 * converts its input.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SKWGQYXXBGB_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SKWGQYXXBGB_BTEntity : BaseEntity
    {
        /// <summary>
        /// The field starts as null and stays null until the setter runs; nothing in this class
        /// assigns a default, and a member missing from serialized input is left null as well.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// With no Name given, the serialized member name is the property name itself, so renaming
        /// ZJ changes the data contract and data written under the old name is no longer matched to
        /// it.
        /// </summary>
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // The name passed to RaisePropertyChanged is a string literal that must be kept equal
            // to the property name by hand, and the call is made on every assignment, including
            // one that stores the value already held.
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
        /// short? holds -32768 to 32767 or null; a wider int must be cast to fit, and in an
        /// unchecked context 40000 cast to short wraps to -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _F_SQZB_ZJ;
        [DataMember]
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); }
        }
        private string _BGRQYMC;
        [DataMember]
        public string BGRQYMC
        {
            get { return _BGRQYMC; }
            set { _BGRQYMC = value; RaisePropertyChanged("BGRQYMC"); }
        }
        private string _BGRNSRSBH;
        [DataMember]
        public string BGRNSRSBH
        {
            get { return _BGRNSRSBH; }
            set { _BGRNSRSBH = value; RaisePropertyChanged("BGRNSRSBH"); }
        }
        private string _SKRQYMC;
        [DataMember]
        public string SKRQYMC
        {
            get { return _SKRQYMC; }
            set { _SKRQYMC = value; RaisePropertyChanged("SKRQYMC"); }
        }
        private string _SKRNSRSBH;
        [DataMember]
        public string SKRNSRSBH
        {
            get { return _SKRNSRSBH; }
            set { _SKRNSRSBH = value; RaisePropertyChanged("SKRNSRSBH"); }
        }
        private string _SKRZCDZ;
        [DataMember]
        public string SKRZCDZ
        {
            get { return _SKRZCDZ; }
            set { _SKRZCDZ = value; RaisePropertyChanged("SKRZCDZ"); }
        }
        /// <summary>
        /// The serialized text of a DateTime depends on its Kind: a Utc value is written with a
        /// trailing Z, a Local one with its offset, and an Unspecified one with neither.
        /// </summary>
        private DateTime? _SKRCLSJ;
        [DataMember]
        public DateTime? SKRCLSJ
        {
            get { return _SKRCLSJ; }
            set { _SKRCLSJ = value; RaisePropertyChanged("SKRCLSJ"); }
        }
        private string _SKRFDDBR;
        [DataMember]
        public string SKRFDDBR
        {
            get { return _SKRFDDBR; }
            set { _SKRFDDBR = value; RaisePropertyChanged("SKRFDDBR"); }
        }
        private string _SKRNSNDQ;
        [DataMember]
        public string SKRNSNDQ
        {
            get { return _SKRNSNDQ; }
            set { _SKRNSNDQ = value; RaisePropertyChanged("SKRNSNDQ"); }
        }
        private string _SKRNSNDZ;
        [DataMember]
        public string SKRNSNDZ
        {
            get { return _SKRNSNDZ; }
            set { _SKRNSNDZ = value; RaisePropertyChanged("SKRNSNDZ"); }
        }
        private string _SKRJZBWHB;
        [DataMember]
        public string SKRJZBWHB
        {
            get { return _SKRJZBWHB; }
            set { _SKRJZBWHB = value; RaisePropertyChanged("SKRJZBWHB"); }
        }
        /// <summary>
        /// This is the only double member here, while the other entities shown keep amounts as
        /// decimal; binary floating point cannot hold most decimal fractions exactly, so 0.1 + 0.2
        /// stored here reads back as 0.30000000000000004.
        /// </summary>
        private double? _SKRZHRMBHLXY;
        [DataMember]
        public double? SKRZHRMBHLXY
        {
            get { return _SKRZHRMBHLXY; }
            set { _SKRZHRMBHLXY = value; RaisePropertyChanged("SKRZHRMBHLXY"); }
        }
        private string _SKRZYYWFW;
        [DataMember]
        public string SKRZYYWFW
        {
            get { return _SKRZYYWFW; }
            set { _SKRZYYWFW = value; RaisePropertyChanged("SKRZYYWFW"); }
        }
        private string _SKWGQYGCTJ;
        [DataMember]
        public string SKWGQYGCTJ
        {
            get { return _SKWGQYGCTJ; }
            set { _SKWGQYGCTJ = value; RaisePropertyChanged("SKWGQYGCTJ"); }
        }
        private string _LWQKFDSGJ;
        [DataMember]
        public string LWQKFDSGJ
        {
            get { return _LWQKFDSGJ; }
            set { _LWQKFDSGJ = value; RaisePropertyChanged("LWQKFDSGJ"); }
        }
        private string _LWQKSJSF;
        [DataMember]
        public string LWQKSJSF
        {
            get { return _LWQKSJSF; }
            set { _LWQKSJSF = value; RaisePropertyChanged("LWQKSJSF"); }
        }
        private string _LWQKNDLRSFBGY;
        [DataMember]
        public string LWQKNDLRSFBGY
        {
            get { return _LWQKNDLRSFBGY; }
            set { _LWQKNDLRSFBGY = value; RaisePropertyChanged("LWQKNDLRSFBGY"); }
        }
        private string _LWSKWGQYHDSD;
        [DataMember]
        public string LWSKWGQYHDSD
        {
            get { return _LWSKWGQYHDSD; }
            set { _LWSKWGQYHDSD = value; RaisePropertyChanged("LWSKWGQYHDSD"); }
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
        private string _TBZT;
        [DataMember]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            // Members without an explicit Order are serialized after base-class members in ordinal
            // name order, not declaration order, so BGRNSRSBH is written before BGRQYMC and both
            // before BZ, while ZJ, declared first, is written last.
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
    }
}
