/*
 * Holds one record of ten string, short? and DateTime? values under a data contract, each a
 * private field behind a [DataMember] property with a setter that assigns the field and then calls
 * the inherited RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_ZWCZ_WQ
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_ZWCZ_WQEntity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// ZJ is declared first, but DataContractSerializer without Order settings writes members
        /// in ordinal name order after BaseEntity's, so ZJ comes sixth, after CZWDBH, CZWDXH,
        /// F_CLBG_ZJ, GXR and GXSJ.
        /// </summary>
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
        private string _ZWLX;
        /// <summary>
        /// ZWLX is a string, not a numeric code, so no range or parsing check applies when it is
        /// set.
        /// </summary>
        [DataMember]
        public string ZWLX
        {
            get { return _ZWLX; }
            set { _ZWLX = value; RaisePropertyChanged("ZWLX"); }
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
        private string _ZWRMC;
        [DataMember]
        public string ZWRMC
        {
            get { return _ZWRMC; }
            set { _ZWRMC = value; RaisePropertyChanged("ZWRMC"); }
        }
        private string _ZWRSBH;
        /// <summary>
        /// ZWRSBH holds text as given, so leading zeros survive where a numeric type would drop
        /// them.
        /// </summary>
        [DataMember]
        public string ZWRSBH
        {
            get { return _ZWRSBH; }
            set { _ZWRSBH = value; RaisePropertyChanged("ZWRSBH"); }
        }
        private string _ZWRSSZGSWJG;
        [DataMember]
        public string ZWRSSZGSWJG
        {
            get { return _ZWRSSZGSWJG; }
            set { _ZWRSSZGSWJG = value; RaisePropertyChanged("ZWRSSZGSWJG"); }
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
