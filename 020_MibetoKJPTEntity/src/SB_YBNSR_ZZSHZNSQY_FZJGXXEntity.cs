/*
 * Holds one SB_YBNSR_ZZSHZNSQY_FZJGXX record as a serializable data contract: string keys and
 * names, a short? sequence value, and decimal? amounts grouped under the YBHWLW and YSFW prefixes.
 * Every property reads a private backing field. Its setter assigns that field first and then calls
 * RaisePropertyChanged, inherited from BaseEntity, passing the property's own name as a literal.
 * Only the properties carry DataMember, so DataContractSerializer writes them and skips the
 * backing fields. With no Name or Order given, each element is named after its property, and
 * members come out in alphabetical order after those of the base type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSHZNSQY_FZJGXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSHZNSQY_FZJGXXEntity : BaseEntity
    {
        /// <summary>
        /// CZWDBH is a string in every entity of this group, and CZWDXH is a short? in all of them
        /// except SB_YBNSR_ZZSSBBTEntity, so records can be matched or copied on these two members
        /// without type conversion.
        /// </summary>
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            // The setter calls RaisePropertyChanged on every assignment, even when the new value
            // equals the old one, because nothing compares them first. The literal has to be
            // renamed together with the property, or the call keeps passing the old name.
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A short? holds null or a whole number from -32768 to 32767. Assigning from an int needs
        /// an explicit cast, and an unchecked cast of 40000 yields -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        /// <summary>
        /// decimal? keeps base-ten amounts exact, so 0.1 plus 0.2 gives exactly 0.3. Null is
        /// written by DataContractSerializer as a nil element, which a reader can tell apart from
        /// 0.
        /// </summary>
        private decimal? _YBHWLW_FPBL;
        [DataMember]
        public decimal? YBHWLW_FPBL
        {
            get { return _YBHWLW_FPBL; }
            set { _YBHWLW_FPBL = value; RaisePropertyChanged("YBHWLW_FPBL"); }
        }
        private decimal? _YBHWLW_FPSE;
        [DataMember]
        public decimal? YBHWLW_FPSE
        {
            get { return _YBHWLW_FPSE; }
            set { _YBHWLW_FPSE = value; RaisePropertyChanged("YBHWLW_FPSE"); }
        }
        private decimal? _YBHWLW_JZJTFPBL;
        [DataMember]
        public decimal? YBHWLW_JZJTFPBL
        {
            get { return _YBHWLW_JZJTFPBL; }
            set { _YBHWLW_JZJTFPBL = value; RaisePropertyChanged("YBHWLW_JZJTFPBL"); }
        }
        private decimal? _YBHWLW_JZJTFPSE;
        [DataMember]
        public decimal? YBHWLW_JZJTFPSE
        {
            get { return _YBHWLW_JZJTFPSE; }
            set { _YBHWLW_JZJTFPSE = value; RaisePropertyChanged("YBHWLW_JZJTFPSE"); }
        }
        private decimal? _YBHWLW_JZJTXSSR;
        [DataMember]
        public decimal? YBHWLW_JZJTXSSR
        {
            get { return _YBHWLW_JZJTXSSR; }
            set { _YBHWLW_JZJTXSSR = value; RaisePropertyChanged("YBHWLW_JZJTXSSR"); }
        }
        private decimal? _YBHWLW_XSSR;
        [DataMember]
        public decimal? YBHWLW_XSSR
        {
            get { return _YBHWLW_XSSR; }
            set { _YBHWLW_XSSR = value; RaisePropertyChanged("YBHWLW_XSSR"); }
        }
        private decimal? _YSFW_FPBL;
        [DataMember]
        public decimal? YSFW_FPBL
        {
            get { return _YSFW_FPBL; }
            set { _YSFW_FPBL = value; RaisePropertyChanged("YSFW_FPBL"); }
        }
        private decimal? _YSFW_FPSE;
        [DataMember]
        public decimal? YSFW_FPSE
        {
            get { return _YSFW_FPSE; }
            set { _YSFW_FPSE = value; RaisePropertyChanged("YSFW_FPSE"); }
        }
        private decimal? _YSFW_JXJTFPBL;
        [DataMember]
        public decimal? YSFW_JXJTFPBL
        {
            get { return _YSFW_JXJTFPBL; }
            set { _YSFW_JXJTFPBL = value; RaisePropertyChanged("YSFW_JXJTFPBL"); }
        }
        private decimal? _YSFW_JXJTFPSE;
        [DataMember]
        public decimal? YSFW_JXJTFPSE
        {
            get { return _YSFW_JXJTFPSE; }
            set { _YSFW_JXJTFPSE = value; RaisePropertyChanged("YSFW_JXJTFPSE"); }
        }
        private decimal? _YSFW_JXJTXSSR;
        [DataMember]
        public decimal? YSFW_JXJTXSSR
        {
            get { return _YSFW_JXJTXSSR; }
            set { _YSFW_JXJTXSSR = value; RaisePropertyChanged("YSFW_JXJTXSSR"); }
        }
        private decimal? _YSFW_XSSR;
        [DataMember]
        public decimal? YSFW_XSSR
        {
            get { return _YSFW_XSSR; }
            set { _YSFW_XSSR = value; RaisePropertyChanged("YSFW_XSSR"); }
        }
        /// <summary>
        /// ZJ is stored exactly as assigned, with no format check, so null, empty and duplicate
        /// keys are all accepted by this class.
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
