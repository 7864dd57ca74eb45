/*
 * Declares the same ten properties, with the same names and types, as SB_WHSYJSF_BTEntity, each
 * backed by a private field whose setter stores the value and then reports the property name to
 * RaisePropertyChanged. The two classes share only BaseEntity, so a change made to one is not
 * picked up by the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_XFS_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_XFS_BTEntity : BaseEntity
    {
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// The underscores are part of the name, so "F_SQZB_ZJ" must be spelled the same in the
        /// property, in the literal below and in the serialized element that fills it.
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
        private DateTime? _SSJSRQ;
        [DataMember]
        public DateTime? SSJSRQ
        {
            get { return _SSJSRQ; }
            set { _SSJSRQ = value; RaisePropertyChanged("SSJSRQ"); }
        }
        private DateTime? _SSKSRQ;
        [DataMember]
        public DateTime? SSKSRQ
        {
            get { return _SSKSRQ; }
            set { _SSKSRQ = value; RaisePropertyChanged("SSKSRQ"); }
        }
        /// <summary>
        /// TBRQ is a DateTime? here, while SB_XFS_TLBTEntity declares a TBRQ of type string, so
        /// values cannot be copied between the two without conversion.
        /// </summary>
        private DateTime? _TBRQ;
        [DataMember]
        public DateTime? TBRQ
        {
            get { return _TBRQ; }
            set { _TBRQ = value; RaisePropertyChanged("TBRQ"); }
        }
        private string _TBZT;
        [DataMember]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
    }
}
