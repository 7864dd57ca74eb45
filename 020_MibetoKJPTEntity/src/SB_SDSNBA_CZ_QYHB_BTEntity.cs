/*
 * Holds thirty nullable, change-notifying properties for one record: seventeen double? values,
 * four short? values, eight strings and one DateTime?. Every setter assigns its private field and
 * then calls the inherited RaisePropertyChanged with its own name. DataContractSerializer uses
 * those same properties to read and write the record, member by member in ordinal alphabetical
 * order. No property computes, validates or depends on another, so any consistency between values
 * such as the _GY and _JS pairs is left to the code that fills the object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_QYHB_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_QYHB_BTEntity : BaseEntity
    {
        private double? _BHBFZYJSJC;
        [DataMember]
        public double? BHBFZYJSJC
        {
            get { return _BHBFZYJSJC; }
            set { _BHBFZYJSJC = value; RaisePropertyChanged("BHBFZYJSJC"); }
        }
        private double? _BHBZCYJSJC;
        [DataMember]
        public double? BHBZCYJSJC
        {
            get { return _BHBZCYJSJC; }
            set { _BHBZCYJSJC = value; RaisePropertyChanged("BHBZCYJSJC"); }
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
        private double? _FGQZFE_GY;
        /// <summary>
        /// FGQZFE_GY and GQZFE_GY are separate members with separate notifications, so setting one
        /// leaves the other unchanged.
        /// </summary>
        [DataMember]
        public double? FGQZFE_GY
        {
            get { return _FGQZFE_GY; }
            set { _FGQZFE_GY = value; RaisePropertyChanged("FGQZFE_GY"); }
        }
        private double? _FGQZFE_JS;
        [DataMember]
        public double? FGQZFE_JS
        {
            get { return _FGQZFE_JS; }
            set { _FGQZFE_JS = value; RaisePropertyChanged("FGQZFE_JS"); }
        }
        /// <summary>
        /// The declaration order here matches the ordinal wire order. FQQRDSR sits before F_CLBG_ZJ
        /// because 'Q' sorts below '_'.
        /// </summary>
        private double? _FQQRDSR;
        [DataMember]
        public double? FQQRDSR
        {
            get { return _FQQRDSR; }
            set { _FQQRDSR = value; RaisePropertyChanged("FQQRDSR"); }
        }
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
        }
        private double? _GQZFE_GY;
        [DataMember]
        public double? GQZFE_GY
        {
            get { return _GQZFE_GY; }
            set { _GQZFE_GY = value; RaisePropertyChanged("GQZFE_GY"); }
        }
        private double? _GQZFE_JS;
        [DataMember]
        public double? GQZFE_JS
        {
            get { return _GQZFE_JS; }
            set { _GQZFE_JS = value; RaisePropertyChanged("GQZFE_JS"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// DateTime? keeps null apart from DateTime.MinValue. Nothing in this class sets GXSJ or
        /// GXR automatically when other properties change.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// The value is stored as a binary double, so a decimal figure such as 0.1 is kept as the
        /// nearest representable value. Sums of such values can differ from decimal arithmetic in
        /// the last digits.
        /// </summary>
        private double? _GZLL;
        [DataMember]
        public double? GZLL
        {
            get { return _GZLL; }
            set { _GZLL = value; RaisePropertyChanged("GZLL"); }
        }
        private double? _HBFZJSJC;
        [DataMember]
        public double? HBFZJSJC
        {
            get { return _HBFZJSJC; }
            set { _HBFZJSJC = value; RaisePropertyChanged("HBFZJSJC"); }
        }
        private double? _HBJYZFZE;
        [DataMember]
        public double? HBJYZFZE
        {
            get { return _HBJYZFZE; }
            set { _HBJYZFZE = value; RaisePropertyChanged("HBJYZFZE"); }
        }
        /// <summary>
        /// HBQYMC, HBQYSH and HBQYSWJG are plain strings with no format check, so whatever is
        /// assigned, including null, is serialized unchanged.
        /// </summary>
        private string _HBQYMC;
        [DataMember]
        public string HBQYMC
        {
            get { return _HBQYMC; }
            set { _HBQYMC = value; RaisePropertyChanged("HBQYMC"); }
        }
        private string _HBQYSH;
        [DataMember]
        public string HBQYSH
        {
            get { return _HBQYSH; }
            set { _HBQYSH = value; RaisePropertyChanged("HBQYSH"); }
        }
        private string _HBQYSWJG;
        [DataMember]
        public string HBQYSWJG
        {
            get { return _HBQYSWJG; }
            set { _HBQYSWJG = value; RaisePropertyChanged("HBQYSWJG"); }
        }
        private double? _HBZCYJSJC;
        [DataMember]
        public double? HBZCYJSJC
        {
            get { return _HBZCYJSJC; }
            set { _HBZCYJSJC = value; RaisePropertyChanged("HBZCYJSJC"); }
        }
        /// <summary>
        /// No check ties JSNX to KSNX, so either may be null or larger than the other.
        /// </summary>
        private short? _JSNX;
        [DataMember]
        public short? JSNX
        {
            get { return _JSNX; }
            set { _JSNX = value; RaisePropertyChanged("JSNX"); }
        }
        private double? _JZCGYJZ;
        [DataMember]
        public double? JZCGYJZ
        {
            get { return _JZCGYJZ; }
            set { _JZCGYJZ = value; RaisePropertyChanged("JZCGYJZ"); }
        }
        private double? _KSDXE;
        [DataMember]
        public double? KSDXE
        {
            get { return _KSDXE; }
            set { _KSDXE = value; RaisePropertyChanged("KSDXE"); }
        }
        /// <summary>
        /// A short? holds -32768 to 32767. Assigning an int needs an explicit cast, and in an
        /// unchecked context (short)40000 stores -25536.
        /// </summary>
        private short? _KSNX;
        [DataMember]
        public short? KSNX
        {
            get { return _KSNX; }
            set { _KSNX = value; RaisePropertyChanged("KSNX"); }
        }
        private double? _MBDKSE;
        [DataMember]
        public double? MBDKSE
        {
            get { return _MBDKSE; }
            set { _MBDKSE = value; RaisePropertyChanged("MBDKSE"); }
        }
        /// <summary>
        /// Assigning the same name again raises PropertyChanged each time, because the setter does
        /// not compare the old and new values.
        /// </summary>
        private string _SBQYMC;
        [DataMember]
        public string SBQYMC
        {
            get { return _SBQYMC; }
            set { _SBQYMC = value; RaisePropertyChanged("SBQYMC"); }
        }
        /// <summary>
        /// SFHB is held as short? rather than bool?, so any value from -32768 to 32767 can be
        /// stored, not just two states. Null is a further, separate state.
        /// </summary>
        private short? _SFHB;
        [DataMember]
        public short? SFHB
        {
            get { return _SFHB; }
            set { _SFHB = value; RaisePropertyChanged("SFHB"); }
        }
        private double? _WQRDZCSS;
        [DataMember]
        public double? WQRDZCSS
        {
            get { return _WQRDZCSS; }
            set { _WQRDZCSS = value; RaisePropertyChanged("WQRDZCSS"); }
        }
        /// <summary>
        /// Any double is accepted, including NaN and the infinities, and DataContractSerializer
        /// writes these as NaN, INF and -INF.
        /// </summary>
        private double? _ZFZEBL;
        [DataMember]
        public double? ZFZEBL
        {
            get { return _ZFZEBL; }
            set { _ZFZEBL = value; RaisePropertyChanged("ZFZEBL"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// Lifted arithmetic means a total over these values becomes null if any term is null: 10.0
        /// + null gives null, not 10.0.
        /// </summary>
        private double? _ZRSDHSS;
        [DataMember]
        public double? ZRSDHSS
        {
            get { return _ZRSDHSS; }
            set { _ZRSDHSS = value; RaisePropertyChanged("ZRSDHSS"); }
        }
    }
}
