/*
 * Represents one SB_XFS_XQCZB row as a [DataContract] object derived from BaseEntity. Each value
 * sits in a private field exposed through a [DataMember] property, whose setter writes the field
 * and then calls RaisePropertyChanged with the matching name. The class has no validation or
 * cross-field rules, so it can be serialized and edited one field at a time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_XFS_XQCZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_XFS_XQCZBEntity : BaseEntity
    {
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
        /// BLSLS, DESL, XSE, XSSL and YNSE are independent decimal? values, and the class never
        /// derives one from another. Callers that need them consistent must assign each one
        /// themselves.
        /// </summary>
        private decimal? _BLSLS;
        [DataMember]
        public decimal? BLSLS
        {
            get { return _BLSLS; }
            set { _BLSLS = value; RaisePropertyChanged("BLSLS"); }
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
            // CZWDXH accepts null as a distinct state from 0, so code reading it should test
            // HasValue before using Value.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private decimal? _DESL;
        [DataMember]
        public decimal? DESL
        {
            get { return _DESL; }
            set { _DESL = value; RaisePropertyChanged("DESL"); }
        }
        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
        private decimal? _XSSL;
        [DataMember]
        public decimal? XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value; RaisePropertyChanged("XSSL"); }
        }
        private decimal? _YNSE;
        [DataMember]
        public decimal? YNSE
        {
            get { return _YNSE; }
            set { _YNSE = value; RaisePropertyChanged("YNSE"); }
        }
        /// <summary>
        /// Assigning null clears ZJ and still calls RaisePropertyChanged, just as a non-null value
        /// would.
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
