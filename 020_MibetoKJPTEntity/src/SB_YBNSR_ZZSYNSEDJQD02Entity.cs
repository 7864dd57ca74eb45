/*
 * Carries ten values, mostly strings and nullable decimals plus one nullable short, as a data
 * contract. Each public property wraps a private field, and each setter writes the field and then
 * calls the inherited RaisePropertyChanged with the property's own name. Setters do not validate
 * or compare, so null, zero and a value equal to the current one are all stored and all followed
 * by the call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSYNSEDJQD02
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSYNSEDJQD02Entity : BaseEntity
    {
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The literal must match the property name character for character. Renaming the
            // property without changing this string leaves the notification naming a member that
            // no longer exists.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private decimal? _BQSBDJSE;
        [DataMember]
        public decimal? BQSBDJSE
        {
            get { return _BQSBDJSE; }
            set { _BQSBDJSE = value; RaisePropertyChanged("BQSBDJSE"); }
        }
        /// <summary>
        /// Nullable, so an unset amount stays null rather than reading as 0m, and callers summing
        /// these values must decide how to treat null.
        /// </summary>
        private decimal? _BQWDJSE;
        [DataMember]
        public decimal? BQWDJSE
        {
            get { return _BQWDJSE; }
            set { _BQWDJSE = value; RaisePropertyChanged("BQWDJSE"); }
        }
        private decimal? _BQYDJSE;
        [DataMember]
        public decimal? BQYDJSE
        {
            get { return _BQYDJSE; }
            set { _BQYDJSE = value; RaisePropertyChanged("BQYDJSE"); }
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
        private decimal? _SQWDJSE;
        [DataMember]
        public decimal? SQWDJSE
        {
            get { return _SQWDJSE; }
            set { _SQWDJSE = value; RaisePropertyChanged("SQWDJSE"); }
        }
        private decimal? _XJ;
        [DataMember]
        public decimal? XJ
        {
            get { return _XJ; }
            set { _XJ = value; RaisePropertyChanged("XJ"); }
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
