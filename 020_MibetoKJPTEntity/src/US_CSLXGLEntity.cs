/*
 * Describes one type row for serialization. It has LXBM, LXMC and LXMS strings, a ZJ string, and
 * three pairs in which a raw value (QYBZ, SFLB, SFYXSC) sits beside a View string. Each View
 * string is an independent data member that is not computed from its raw value here. Whoever
 * builds the entity must therefore set both members of a pair together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_CSLXGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_CSLXGLEntity : BaseEntity
    {
        private string _LXBM;
        [DataMember]
        public string LXBM
        {
            get { return _LXBM; }
            set { _LXBM = value; RaisePropertyChanged("LXBM"); }
        }
        private string _LXMC;
        [DataMember]
        public string LXMC
        {
            get { return _LXMC; }
            set { _LXMC = value; RaisePropertyChanged("LXMC"); }
        }
        private string _LXMS;
        [DataMember]
        public string LXMS
        {
            get { return _LXMS; }
            set { _LXMS = value; RaisePropertyChanged("LXMS"); }
        }
        /// <summary>
        /// QYBZ is a string here but a short? in US_CSGLEntity, which shares the LXBM and LXMC
        /// names with this class. Copying between the two needs a conversion.
        /// </summary>
        private string _QYBZ;
        [DataMember]
        public string QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _QYBZView;
        [DataMember]
        public string QYBZView
        {
            get { return _QYBZView; }
            set { _QYBZView = value; RaisePropertyChanged("QYBZView"); }
        }
        /// <summary>
        /// SFLB and SFYXSC are short?, so null stays distinct from 0 and is what an absent message
        /// element leaves behind.
        /// </summary>
        private short? _SFLB;
        [DataMember]
        public short? SFLB
        {
            get { return _SFLB; }
            set { _SFLB = value; RaisePropertyChanged("SFLB"); }
        }
        private string _SFLBView;
        [DataMember]
        public string SFLBView
        {
            get { return _SFLBView; }
            set { _SFLBView = value; RaisePropertyChanged("SFLBView"); }
        }
        private string _SFSCView;
        [DataMember]
        public string SFSCView
        {
            get { return _SFSCView; }
            set { _SFSCView = value; RaisePropertyChanged("SFSCView"); }
        }
        private short? _SFYXSC;
        [DataMember]
        public short? SFYXSC
        {
            get { return _SFYXSC; }
            set { _SFYXSC = value; RaisePropertyChanged("SFYXSC"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
