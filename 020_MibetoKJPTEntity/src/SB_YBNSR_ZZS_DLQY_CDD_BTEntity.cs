/*
 * Groups fourteen members as a data contract, all strings except one nullable short. Each has a
 * private backing field and a setter that stores the value and then calls the inherited
 * RaisePropertyChanged with the property name. No parsing, trimming or length check happens on
 * assignment, so whatever text the caller supplies, including null or empty, is kept and
 * serialized as is.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_DLQY_CDD_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_DLQY_CDD_BTEntity : BaseEntity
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
        /// The only non-string member here. Its null stays distinct from 0, and
        /// DataContractSerializer's defaults write it as a nil element rather than dropping it.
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
        /// <summary>
        /// Kept as text rather than a number, so any leading zeros or separators in the supplied
        /// value survive unchanged through serialization.
        /// </summary>
        private string _NSRDJH;
        [DataMember]
        public string NSRDJH
        {
            get { return _NSRDJH; }
            set { _NSRDJH = value; RaisePropertyChanged("NSRDJH"); }
        }
        private string _SSDLJT;
        [DataMember]
        public string SSDLJT
        {
            get { return _SSDLJT; }
            set { _SSDLJT = value; RaisePropertyChanged("SSDLJT"); }
        }
        private string _NSTMC;
        [DataMember]
        public string NSTMC
        {
            get { return _NSTMC; }
            set { _NSTMC = value; RaisePropertyChanged("NSTMC"); }
        }
        private string _FDDBR;
        [DataMember]
        public string FDDBR
        {
            get { return _FDDBR; }
            set { _FDDBR = value; RaisePropertyChanged("FDDBR"); }
        }
        private string _YYDZ;
        [DataMember]
        public string YYDZ
        {
            get { return _YYDZ; }
            set { _YYDZ = value; RaisePropertyChanged("YYDZ"); }
        }
        private string _KFYH;
        [DataMember]
        public string KFYH
        {
            get { return _KFYH; }
            set { _KFYH = value; RaisePropertyChanged("KFYH"); }
        }
        private string _YHZH;
        [DataMember]
        public string YHZH
        {
            get { return _YHZH; }
            set { _YHZH = value; RaisePropertyChanged("YHZH"); }
        }
        /// <summary>
        /// A plain string with no enumeration behind it, so this class does not enforce any set of
        /// accepted values.
        /// </summary>
        private string _QYLX;
        [DataMember]
        public string QYLX
        {
            get { return _QYLX; }
            set { _QYLX = value; RaisePropertyChanged("QYLX"); }
        }
        /// <summary>
        /// Last declared, but the serialized order is ordinal by name, so DHHM is written before
        /// FDDBR and well before ZJ.
        /// </summary>
        private string _DHHM;
        [DataMember]
        public string DHHM
        {
            get { return _DHHM; }
            set { _DHHM = value; RaisePropertyChanged("DHHM"); }
        }
    }
}
