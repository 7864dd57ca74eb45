/*
 * Holds one record of sixteen strings and a non-nullable DateTime as a data contract, with every
 * setter storing its value and then calling the inherited RaisePropertyChanged with the property
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GY_JY（通用报表校验）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GY_JYEntity : BaseEntity
    {
        /// <summary>
        /// No DataMember sets IsRequired, so a payload may omit any member, including GXSJ, and
        /// deserialization still succeeds with that member left at its default.
        /// </summary>
        private string _BBSX;
        [DataMember]
        public string BBSX
        {
            get { return _BBSX; }
            set { _BBSX = value; RaisePropertyChanged("BBSX"); }
        }
        private string _F_GNZJ;
        [DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is a plain DateTime, unlike the DateTime? used by the other entities here. An unset
        /// value reads as DateTime.MinValue rather than null, and assigning a DateTime? to it
        /// requires .Value, which throws when that value is null.
        /// </summary>
        private DateTime _GXSJ;
        [DataMember]
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _GZ;
        [DataMember]
        public string GZ
        {
            get { return _GZ; }
            set { _GZ = value; RaisePropertyChanged("GZ"); }
        }
        private string _JDSZ;
        [DataMember]
        public string JDSZ
        {
            get { return _JDSZ; }
            set { _JDSZ = value; RaisePropertyChanged("JDSZ"); }
        }
        /// <summary>
        /// JSGZ, JSGZL and JSGZR are three separate strings; the class neither builds one from the
        /// others nor checks that they agree.
        /// </summary>
        private string _JSGZ;
        [DataMember]
        public string JSGZ
        {
            get { return _JSGZ; }
            set { _JSGZ = value; RaisePropertyChanged("JSGZ"); }
        }
        private string _JSGZL;
        [DataMember]
        public string JSGZL
        {
            get { return _JSGZL; }
            set { _JSGZL = value; RaisePropertyChanged("JSGZL"); }
        }
        private string _JSGZR;
        [DataMember]
        public string JSGZR
        {
            get { return _JSGZR; }
            set { _JSGZR = value; RaisePropertyChanged("JSGZR"); }
        }
        private string _JYSX;
        [DataMember]
        public string JYSX
        {
            get { return _JYSX; }
            set { _JYSX = value; RaisePropertyChanged("JYSX"); }
        }
        /// <summary>
        /// QYBZ is a string here while SB_GX_XXGLEntity declares it short?. String == compares
        /// ordinally, so "01" and "1" are different values.
        /// </summary>
        private string _QYBZ;
        [DataMember]
        public string QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _QZ;
        [DataMember]
        public string QZ
        {
            get { return _QZ; }
            set { _QZ = value; RaisePropertyChanged("QZ"); }
        }
        private string _QZJY;
        [DataMember]
        public string QZJY
        {
            get { return _QZJY; }
            set { _QZJY = value; RaisePropertyChanged("QZJY"); }
        }
        private string _XXBM;
        [DataMember]
        public string XXBM
        {
            get { return _XXBM; }
            set { _XXBM = value; RaisePropertyChanged("XXBM"); }
        }
        /// <summary>
        /// XXNR and XXNRY are stored independently, and each setter keeps whatever text it is
        /// given, including null.
        /// </summary>
        private string _XXNR;
        [DataMember]
        public string XXNR
        {
            get { return _XXNR; }
            set { _XXNR = value; RaisePropertyChanged("XXNR"); }
        }
        private string _XXNRY;
        [DataMember]
        public string XXNRY
        {
            get { return _XXNRY; }
            set { _XXNRY = value; RaisePropertyChanged("XXNRY"); }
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
