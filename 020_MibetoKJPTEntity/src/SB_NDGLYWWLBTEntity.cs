/*
 * Holds one SB_NDGLYWWLBT record as a data contract derived from BaseEntity. Every public property
 * is a [DataMember] over a private field, and each setter stores the value before calling
 * RaisePropertyChanged with the property name. Unlike the other classes in this document, it has
 * no BBXMBM, BBXMMC or CZWDXH member. Instead, it holds dates, several short? members and text
 * members, including F_SQZB_ZJ.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWLBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWLBTEntity : BaseEntity
    {
        /// <summary>
        /// BBTBRQ, SKQSRQ and SKZZRQ are DateTime? members. Nothing here orders SKQSRQ before
        /// SKZZRQ or relates either one to SKSSSQ or SSND.
        /// </summary>
        private DateTime? _BBTBRQ;
        [DataMember]
        public DateTime? BBTBRQ
        {
            get { return _BBTBRQ; }
            set { _BBTBRQ = value; RaisePropertyChanged("BBTBRQ"); }
        }
        /// <summary>
        /// CZDWTZQK, CZDWZFKXQK and CZGLGXHGLJY are short? members with no range check, so any
        /// short value or null is accepted.
        /// </summary>
        private short? _CZDWTZQK;
        [DataMember]
        public short? CZDWTZQK
        {
            get { return _CZDWTZQK; }
            set { _CZDWTZQK = value; RaisePropertyChanged("CZDWTZQK"); }
        }
        private short? _CZDWZFKXQK;
        [DataMember]
        public short? CZDWZFKXQK
        {
            get { return _CZDWZFKXQK; }
            set { _CZDWZFKXQK = value; RaisePropertyChanged("CZDWZFKXQK"); }
        }
        private short? _CZGLGXHGLJY;
        [DataMember]
        public short? CZGLGXHGLJY
        {
            get { return _CZGLGXHGLJY; }
            set { _CZGLGXHGLJY = value; RaisePropertyChanged("CZGLGXHGLJY"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private string _FDDBR;
        [DataMember]
        public string FDDBR
        {
            get { return _FDDBR; }
            set { _FDDBR = value; RaisePropertyChanged("FDDBR"); }
        }
        /// <summary>
        /// F_SQZB_ZJ is an ordinary string. Setting it does not load or validate any other entity.
        /// </summary>
        private string _F_SQZB_ZJ;
        [DataMember]
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); }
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
        private string _LXDH;
        [DataMember]
        public string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; RaisePropertyChanged("LXDH"); }
        }
        private string _QYSBBH;
        [DataMember]
        public string QYSBBH
        {
            get { return _QYSBBH; }
            set { _QYSBBH = value; RaisePropertyChanged("QYSBBH"); }
        }
        private string _QYSBMC;
        [DataMember]
        public string QYSBMC
        {
            get { return _QYSBMC; }
            set { _QYSBMC = value; RaisePropertyChanged("QYSBMC"); }
        }
        private DateTime? _SKQSRQ;
        [DataMember]
        public DateTime? SKQSRQ
        {
            get { return _SKQSRQ; }
            set { _SKQSRQ = value; RaisePropertyChanged("SKQSRQ"); }
        }
        /// <summary>
        /// SKSSSQ and SSND are strings rather than dates or numbers, so comparisons on them are
        /// text comparisons; for example, "9" sorts after "10".
        /// </summary>
        private string _SKSSSQ;
        [DataMember]
        public string SKSSSQ
        {
            get { return _SKSSSQ; }
            set { _SKSSSQ = value; RaisePropertyChanged("SKSSSQ"); }
        }
        private DateTime? _SKZZRQ;
        [DataMember]
        public DateTime? SKZZRQ
        {
            get { return _SKZZRQ; }
            set { _SKZZRQ = value; RaisePropertyChanged("SKZZRQ"); }
        }
        private string _SSND;
        [DataMember]
        public string SSND
        {
            get { return _SSND; }
            set { _SSND = value; RaisePropertyChanged("SSND"); }
        }
        /// <summary>
        /// TBZT is free text and the class defines no allowed values, so any string, empty or null,
        /// is stored as given.
        /// </summary>
        private string _TBZT;
        [DataMember]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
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
