/*
 * Stores the SB_SDSNBA108030 record as three parallel groups of nullable decimal amounts, plus the
 * shared string, short and DateTime members, ready for DataContract serialization. Each group,
 * BNSJDMYQNDWDMDYQJWYJSDSE, JZYHNDDMDJWSDYJSDSE and QWNJWSDYJSDSWDMSE, is a common prefix followed
 * by a suffix, and every member is a separate field with its own property. Setters assign and then
 * call RaisePropertyChanged with the property name; nothing computes or checks one member from
 * another. Declaration follows ordinal name order, which is also the order in which the serializer
 * writes the members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA108030
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA108030Entity : BaseEntity
    {
        /// <summary>
        /// BBXMBM and BBXMMC, which open the list, are plain strings with no length or content rule
        /// applied here.
        /// </summary>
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
        /// Within each group the suffixes sort as QERN, QSANN, QSIN, QWUN, QYIN, XJ, which is why
        /// QERN comes first here and QWUN fourth.
        /// </summary>
        private decimal? _BNSJDMYQNDWDMDYQJWYJSDSEQERN;
        [DataMember]
        public decimal? BNSJDMYQNDWDMDYQJWYJSDSEQERN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQERN; }
            set { _BNSJDMYQNDWDMDYQJWYJSDSEQERN = value; RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQERN"); }
        }
        private decimal? _BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
        [DataMember]
        public decimal? BNSJDMYQNDWDMDYQJWYJSDSEQSANN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQSANN; }
            set { _BNSJDMYQNDWDMDYQJWYJSDSEQSANN = value; RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSANN"); }
        }
        private decimal? _BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
        [DataMember]
        public decimal? BNSJDMYQNDWDMDYQJWYJSDSEQSIN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQSIN; }
            set { _BNSJDMYQNDWDMDYQJWYJSDSEQSIN = value; RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSIN"); }
        }
        /// <summary>
        /// A decimal? keeps its sign, so a negative amount is stored and serialized as it is; no
        /// setter here rejects values below 0.
        /// </summary>
        private decimal? _BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
        [DataMember]
        public decimal? BNSJDMYQNDWDMDYQJWYJSDSEQWUN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQWUN; }
            set { _BNSJDMYQNDWDMDYQJWYJSDSEQWUN = value; RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQWUN"); }
        }
        private decimal? _BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
        [DataMember]
        public decimal? BNSJDMYQNDWDMDYQJWYJSDSEQYIN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQYIN; }
            set { _BNSJDMYQNDWDMDYQJWYJSDSEQYIN = value; RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQYIN"); }
        }
        /// <summary>
        /// Changing any Q member of this group leaves BNSJDMYQNDWDMDYQJWYJSDSEXJ untouched, since
        /// no setter here writes another member's field.
        /// </summary>
        private decimal? _BNSJDMYQNDWDMDYQJWYJSDSEXJ;
        [DataMember]
        public decimal? BNSJDMYQNDWDMDYQJWYJSDSEXJ
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEXJ; }
            set { _BNSJDMYQNDWDMDYQJWYJSDSEXJ = value; RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEXJ"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A short? cannot take int input directly, so a caller must cast, and an unchecked
        /// (short)70000 stores 70000 - 65536 = 4464.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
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
        /// <summary>
        /// Whether GXSJ is null or set has no effect on the other members, and the class never
        /// stamps it when another property changes.
        /// </summary>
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
        /// <summary>
        /// This group has six members, ending in BN, QERN, QSANN, QSIN, QYIN and XJ; it has BN
        /// where the other two groups have QWUN.
        /// </summary>
        private decimal? _JZYHNDDMDJWSDYJSDSEBN;
        [DataMember]
        public decimal? JZYHNDDMDJWSDYJSDSEBN
        {
            get { return _JZYHNDDMDJWSDYJSDSEBN; }
            set { _JZYHNDDMDJWSDYJSDSEBN = value; RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEBN"); }
        }
        private decimal? _JZYHNDDMDJWSDYJSDSEQERN;
        [DataMember]
        public decimal? JZYHNDDMDJWSDYJSDSEQERN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQERN; }
            set { _JZYHNDDMDJWSDYJSDSEQERN = value; RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQERN"); }
        }
        private decimal? _JZYHNDDMDJWSDYJSDSEQSANN;
        [DataMember]
        public decimal? JZYHNDDMDJWSDYJSDSEQSANN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQSANN; }
            set { _JZYHNDDMDJWSDYJSDSEQSANN = value; RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSANN"); }
        }
        private decimal? _JZYHNDDMDJWSDYJSDSEQSIN;
        [DataMember]
        public decimal? JZYHNDDMDJWSDYJSDSEQSIN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQSIN; }
            set { _JZYHNDDMDJWSDYJSDSEQSIN = value; RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSIN"); }
        }
        private decimal? _JZYHNDDMDJWSDYJSDSEQYIN;
        [DataMember]
        public decimal? JZYHNDDMDJWSDYJSDSEQYIN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQYIN; }
            set { _JZYHNDDMDJWSDYJSDSEQYIN = value; RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQYIN"); }
        }
        /// <summary>
        /// The long property names double as data-contract element names, so each appears in full
        /// in every serialized record. Any rename changes the element name that readers expect.
        /// </summary>
        private decimal? _JZYHNDDMDJWSDYJSDSEXJ;
        [DataMember]
        public decimal? JZYHNDDMDJWSDYJSDSEXJ
        {
            get { return _JZYHNDDMDJWSDYJSDSEXJ; }
            set { _JZYHNDDMDJWSDYJSDSEXJ = value; RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEXJ"); }
        }
        /// <summary>
        /// The QWNJWSDYJSDSWDMSE members follow the same six-suffix pattern as the first group,
        /// QERN through XJ, QWUN included.
        /// </summary>
        private decimal? _QWNJWSDYJSDSWDMSEQERN;
        [DataMember]
        public decimal? QWNJWSDYJSDSWDMSEQERN
        {
            get { return _QWNJWSDYJSDSWDMSEQERN; }
            set { _QWNJWSDYJSDSWDMSEQERN = value; RaisePropertyChanged("QWNJWSDYJSDSWDMSEQERN"); }
        }
        private decimal? _QWNJWSDYJSDSWDMSEQSANN;
        [DataMember]
        public decimal? QWNJWSDYJSDSWDMSEQSANN
        {
            get { return _QWNJWSDYJSDSWDMSEQSANN; }
            set { _QWNJWSDYJSDSWDMSEQSANN = value; RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSANN"); }
        }
        private decimal? _QWNJWSDYJSDSWDMSEQSIN;
        [DataMember]
        public decimal? QWNJWSDYJSDSWDMSEQSIN
        {
            get { return _QWNJWSDYJSDSWDMSEQSIN; }
            set { _QWNJWSDYJSDSWDMSEQSIN = value; RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSIN"); }
        }
        private decimal? _QWNJWSDYJSDSWDMSEQWUN;
        [DataMember]
        public decimal? QWNJWSDYJSDSWDMSEQWUN
        {
            get { return _QWNJWSDYJSDSWDMSEQWUN; }
            set { _QWNJWSDYJSDSWDMSEQWUN = value; RaisePropertyChanged("QWNJWSDYJSDSWDMSEQWUN"); }
        }
        private decimal? _QWNJWSDYJSDSWDMSEQYIN;
        [DataMember]
        public decimal? QWNJWSDYJSDSWDMSEQYIN
        {
            get { return _QWNJWSDYJSDSWDMSEQYIN; }
            set { _QWNJWSDYJSDSWDMSEQYIN = value; RaisePropertyChanged("QWNJWSDYJSDSWDMSEQYIN"); }
        }
        /// <summary>
        /// Null here is not 0. A reader that adds up this group's Q members must skip or default
        /// nulls itself, because decimal? addition with a null operand yields null.
        /// </summary>
        private decimal? _QWNJWSDYJSDSWDMSEXJ;
        [DataMember]
        public decimal? QWNJWSDYJSDSWDMSEXJ
        {
            get { return _QWNJWSDYJSDSWDMSEXJ; }
            set { _QWNJWSDYJSDSWDMSEXJ = value; RaisePropertyChanged("QWNJWSDYJSDSWDMSEXJ"); }
        }
        /// <summary>
        /// XM and ZJ sort last, after the Q groups, in the serialized output.
        /// </summary>
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// ZJ can be assigned any string, including null or empty; the class applies no uniqueness
        /// or presence rule.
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
