/*
 * Stores one detail row of twelve serializable values: eight strings, a nullable short and three
 * nullable dates. Setters assign first and raise the change notice second, using a literal copy of
 * the property name. No member validates, trims or cross-checks another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JMQYCGWGQYXXBGB_MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JMQYCGWGQYXXBGB_MX2Entity : BaseEntity
    {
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
        /// CZWDXH has the same name and short? type as in the MX1, MX3 and MX4 rows. Its range is
        /// -32768 to 32767, and null means no value.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _ZGJMGRXM;
        [DataMember]
        public string ZGJMGRXM
        {
            get { return _ZGJMGRXM; }
            set { _ZGJMGRXM = value; RaisePropertyChanged("ZGJMGRXM"); }
        }
        private string _ZGJNCZD;
        [DataMember]
        public string ZGJNCZD
        {
            get { return _ZGJNCZD; }
            set { _ZGJNCZD = value; RaisePropertyChanged("ZGJNCZD"); }
        }
        /// <summary>
        /// SFSBH and ZJZL are plain strings, and no format or length is checked.
        /// </summary>
        private string _SFSBH;
        [DataMember]
        public string SFSBH
        {
            get { return _SFSBH; }
            set { _SFSBH = value; RaisePropertyChanged("SFSBH"); }
        }
        private string _ZJZL;
        [DataMember]
        public string ZJZL
        {
            get { return _ZJZL; }
            set { _ZJZL = value; RaisePropertyChanged("ZJZL"); }
        }
        private string _ZW;
        [DataMember]
        public string ZW
        {
            get { return _ZW; }
            set { _ZW = value; RaisePropertyChanged("ZW"); }
        }
        /// <summary>
        /// RZRQ_Q and RZRQ_Z are independent DateTime? values. Nothing requires the first to fall
        /// on or before the second, so a row with RZRQ_Q later than RZRQ_Z is stored as given.
        /// </summary>
        private DateTime? _RZRQ_Q;
        [DataMember]
        public DateTime? RZRQ_Q
        {
            get { return _RZRQ_Q; }
            set { _RZRQ_Q = value; RaisePropertyChanged("RZRQ_Q"); }
        }
        private DateTime? _RZRQ_Z;
        [DataMember]
        public DateTime? RZRQ_Z
        {
            get { return _RZRQ_Z; }
            set { _RZRQ_Z = value; RaisePropertyChanged("RZRQ_Z"); }
        }
        /// <summary>
        /// GXR and GXSJ change only when a caller assigns them; no other setter here fills them in.
        /// </summary>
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
