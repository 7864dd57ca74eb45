/*
 * Holds nine nullable, change-notifying properties for one record. ZJ is declared first, but with
 * no Order values DataContractSerializer still writes the members in ordinal order: BHBNSRSBH,
 * BHBQYMC, BHBSWJG, CZWDBH, CZWDXH, F_CLBG_ZJ, GXR, GXSJ, ZJ. Every setter stores the value and
 * then notifies, with no validation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_QYHB_QYXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_QYHB_QYXXEntity : BaseEntity
    {
        /// <summary>
        /// [DataMember] sets no Name, so renaming this property also renames the serialized
        /// element. A payload that still uses the old name would leave the property null.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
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
        /// <summary>
        /// No format or length check is made, so an empty BHBNSRSBH is stored and serialized as an
        /// empty element.
        /// </summary>
        private string _BHBNSRSBH;
        [DataMember]
        public string BHBNSRSBH
        {
            get { return _BHBNSRSBH; }
            set { _BHBNSRSBH = value; RaisePropertyChanged("BHBNSRSBH"); }
        }
        private string _BHBQYMC;
        [DataMember]
        public string BHBQYMC
        {
            get { return _BHBQYMC; }
            set { _BHBQYMC = value; RaisePropertyChanged("BHBQYMC"); }
        }
        private string _BHBSWJG;
        [DataMember]
        public string BHBSWJG
        {
            get { return _BHBSWJG; }
            set { _BHBSWJG = value; RaisePropertyChanged("BHBSWJG"); }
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
    }
}
