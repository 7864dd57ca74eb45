/*
 * Holds one SB_BBDR record as a flat data contract of strings plus one nullable short. Each
 * property stores into its field and then calls RaisePropertyChanged with its own name as a
 * literal. The class checks nothing, so string members accept null, empty or any format, and the
 * caller fills and validates every member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_BBDR（报表导入）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_BBDREntity : BaseEntity
    {
        /// <summary>
        /// BYZD1 to BYZD5 are five independent strings with no meaning assigned in this class; each
        /// is serialized under its own property name.
        /// </summary>
        private string _BYZD1;
        [DataMember]
        public string BYZD1
        {
            get { return _BYZD1; }
            set { _BYZD1 = value; RaisePropertyChanged("BYZD1"); }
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
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// MD5 is stored as given: nothing here computes or verifies it, so it reflects only what
        /// the caller last assigned.
        /// </summary>
        private string _MD5;
        [DataMember]
        public string MD5
        {
            get { return _MD5; }
            set { _MD5 = value; RaisePropertyChanged("MD5"); }
        }
        private string _PZZLDM;
        [DataMember]
        public string PZZLDM
        {
            get { return _PZZLDM; }
            set { _PZZLDM = value; RaisePropertyChanged("PZZLDM"); }
        }
        /// <summary>
        /// QYBZ is the only non-string member, a nullable short, so null means "not set" and stays
        /// distinct from 0.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        /// <summary>
        /// SSQQ and SSQZ are stored unparsed, and this class enforces no format on them and no
        /// relation between them.
        /// </summary>
        private string _SSQQ;
        [DataMember]
        public string SSQQ
        {
            get { return _SSQQ; }
            set { _SSQQ = value; RaisePropertyChanged("SSQQ"); }
        }
        private string _SSQZ;
        [DataMember]
        public string SSQZ
        {
            get { return _SSQZ; }
            set { _SSQZ = value; RaisePropertyChanged("SSQZ"); }
        }
        private string _WJLJ;
        [DataMember]
        public string WJLJ
        {
            get { return _WJLJ; }
            set { _WJLJ = value; RaisePropertyChanged("WJLJ"); }
        }
        /// <summary>
        /// ZJ has no default value, so a new instance serializes it as null until it is assigned.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
