/*
 * Holds one SB_SDSNBA_CZ_GQSG_ZR record as a serializable entity. Each setter assigns the private
 * field first and then calls RaisePropertyChanged from BaseEntity with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_GQSG_ZR
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_GQSG_ZREntity : BaseEntity
    {
        /// <summary>
        /// BL is a nullable double with no range check, so any value, negative ones included, is
        /// stored as set; no member here is computed from it.
        /// </summary>
        private double? _BL;
        [DataMember]
        public double? BL
        {
            get { return _BL; }
            set { _BL = value; RaisePropertyChanged("BL"); }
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
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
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
        /// <summary>
        /// NSRMC and NSRSBH are separate strings, and nothing keeps them consistent with each
        /// other.
        /// </summary>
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
        /// SDHSS, as a double, stores decimal fractions approximately; for example, 0.1 + 0.2 gives
        /// 0.30000000000000004, so exact equality tests on it can fail.
        /// </summary>
        private double? _SDHSS;
        [DataMember]
        public double? SDHSS
        {
            get { return _SDHSS; }
            set { _SDHSS = value; RaisePropertyChanged("SDHSS"); }
        }
        /// <summary>
        /// ZGSWJG is a free string; no code here checks it against any list.
        /// </summary>
        private string _ZGSWJG;
        [DataMember]
        public string ZGSWJG
        {
            get { return _ZGSWJG; }
            set { _ZGSWJG = value; RaisePropertyChanged("ZGSWJG"); }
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
