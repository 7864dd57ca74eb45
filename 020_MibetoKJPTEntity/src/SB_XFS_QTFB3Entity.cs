/*
 * Holds one row with two text keys, a nullable short number, a code and name, two text columns
 * PZZL and PZHM, a nullable date KPRQ and four nullable decimal amounts. Unlike the wider row
 * entities, it has no CHF text columns. Every property stores into its private field and then
 * calls RaisePropertyChanged with its own name. Only the properties are DataMember, so only they
 * are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_QTFB3Entity : BaseEntity
    {
        private String _ZJ;
        private String _CZWDBH;
        private Nullable<Int16> _CZWDXH;
        private String _BBXMBM;
        private String _BBXMMC;
        private String _PZZL;
        private String _PZHM;
        /// <summary>
        /// KPRQ is a Nullable DateTime, so a missing date stays null rather than becoming
        /// DateTime.MinValue. An assigned value keeps the Kind it was given.
        /// </summary>
        private Nullable<DateTime> _KPRQ;
        /// <summary>
        /// The four amounts are independent. No property here derives XFSE or any other amount from
        /// the rest, so the caller keeps them consistent.
        /// </summary>
        private Nullable<Decimal> _SLS;
        private Nullable<Decimal> _JE;
        private Nullable<Decimal> _SYSL;
        private Nullable<Decimal> _XFSE;


        [DataMember]
        public String ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        [DataMember]
        public String CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        [DataMember]
        public Nullable<Int16> CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        [DataMember]
        public String BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        [DataMember]
        public String BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        [DataMember]
        public String PZZL
        {
            get { return _PZZL; }
            set { _PZZL = value; RaisePropertyChanged("PZZL"); }
        }
        [DataMember]
        public String PZHM
        {
            get { return _PZHM; }
            set { _PZHM = value; RaisePropertyChanged("PZHM"); }
        }
        [DataMember]
        public Nullable<DateTime> KPRQ
        {
            get { return _KPRQ; }
            set { _KPRQ = value; RaisePropertyChanged("KPRQ"); }
        }
        [DataMember]
        public Nullable<Decimal> SLS
        {
            get { return _SLS; }
            set { _SLS = value; RaisePropertyChanged("SLS"); }
        }
        [DataMember]
        public Nullable<Decimal> JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
        [DataMember]
        public Nullable<Decimal> SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }
        [DataMember]
        public Nullable<Decimal> XFSE
        {
            get { return _XFSE; }
            // XFSE notifies under its own name only. A change here raises no notification for any
            // other property.
            set { _XFSE = value; RaisePropertyChanged("XFSE"); }
        }
    }
}
