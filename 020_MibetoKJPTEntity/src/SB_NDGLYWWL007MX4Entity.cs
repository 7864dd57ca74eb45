/*
 * Same twenty-two members, names and types as SB_NDGLYWWL007MX1Entity: eleven strings, seven
 * nullable decimals, three nullable DateTimes and one nullable short. Each value is kept in a
 * private field behind a [DataMember] property. Each setter stores the value and then calls the
 * inherited RaisePropertyChanged with the property's name. Nothing here derives one member from
 * another or validates any of them, so each may be set independently or left null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL007MX4
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL007MX4Entity : BaseEntity
    {
        /// <summary>
        /// Declaration order has no effect on the wire: with no Order set, members are written
        /// alphabetically, BBXMBM first and ZJ last.
        /// </summary>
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
        /// Values outside -32768 to 32767 cannot be stored, and an unchecked (short)32768 becomes
        /// -32768.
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
        /// All writes to this backing field go through HC, so each change reaches
        /// RaisePropertyChanged.
        /// </summary>
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _DQRZ;
        [DataMember]
        public string DQRZ
        {
            get { return _DQRZ; }
            set { _DQRZ = value; RaisePropertyChanged("DQRZ"); }
        }
        private string _JWGLFMC;
        [DataMember]
        public string JWGLFMC
        {
            get { return _JWGLFMC; }
            set { _JWGLFMC = value; RaisePropertyChanged("JWGLFMC"); }
        }
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private decimal? _RRJE;
        [DataMember]
        public decimal? RRJE
        {
            get { return _RRJE; }
            set { _RRJE = value; RaisePropertyChanged("RRJE"); }
        }
        private decimal? _RCJE;
        [DataMember]
        public decimal? RCJE
        {
            get { return _RCJE; }
            set { _RCJE = value; RaisePropertyChanged("RCJE"); }
        }
        /// <summary>
        /// Any decimal or null is stored as given, with no range or rounding applied.
        /// </summary>
        private decimal? _LL;
        [DataMember]
        public decimal? LL
        {
            get { return _LL; }
            set { _LL = value; RaisePropertyChanged("LL"); }
        }
        /// <summary>
        /// RZQZSJ_Q and RZQZSJ_Z are set separately, and no ordering between them is enforced.
        /// </summary>
        private DateTime? _RZQZSJ_Q;
        [DataMember]
        public DateTime? RZQZSJ_Q
        {
            get { return _RZQZSJ_Q; }
            set { _RZQZSJ_Q = value; RaisePropertyChanged("RZQZSJ_Q"); }
        }
        private DateTime? _RZQZSJ_Z;
        [DataMember]
        public DateTime? RZQZSJ_Z
        {
            get { return _RZQZSJ_Z; }
            set { _RZQZSJ_Z = value; RaisePropertyChanged("RZQZSJ_Z"); }
        }
        private decimal? _YJLXZC;
        [DataMember]
        public decimal? YJLXZC
        {
            get { return _YJLXZC; }
            set { _YJLXZC = value; RaisePropertyChanged("YJLXZC"); }
        }
        private decimal? _YJLXSR;
        [DataMember]
        public decimal? YJLXSR
        {
            get { return _YJLXSR; }
            set { _YJLXSR = value; RaisePropertyChanged("YJLXSR"); }
        }
        /// <summary>
        /// DBFMC, DBF and DBFL are unrelated in code, and changing one does not touch the others.
        /// </summary>
        private string _DBFMC;
        [DataMember]
        public string DBFMC
        {
            get { return _DBFMC; }
            set { _DBFMC = value; RaisePropertyChanged("DBFMC"); }
        }
        private decimal? _DBF;
        [DataMember]
        public decimal? DBF
        {
            get { return _DBF; }
            set { _DBF = value; RaisePropertyChanged("DBF"); }
        }
        private decimal? _DBFL;
        [DataMember]
        public decimal? DBFL
        {
            get { return _DBFL; }
            set { _DBFL = value; RaisePropertyChanged("DBFL"); }
        }
        /// <summary>
        /// The notification runs on every assignment, even one that stores the value already held.
        /// </summary>
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// A member missing from a deserialized payload stays null here, because the serializer
        /// runs no constructor or initializer.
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
