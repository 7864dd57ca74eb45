/*
 * Holds one record of six strings, a short? and a DateTime? as a data contract, each setter
 * assigning its field and then calling the inherited RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GX_XXGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GX_XXGLEntity : BaseEntity
    {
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
        /// QYBZ is short? here but string in SB_GY_JYEntity, so moving a value between the two
        /// needs conversion. ToString turns 1 into "1", and short.Parse on a non-numeric string
        /// throws FormatException.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _SSGN;
        [DataMember]
        public string SSGN
        {
            get { return _SSGN; }
            set { _SSGN = value; RaisePropertyChanged("SSGN"); }
        }
        private string _SSXT;
        [DataMember]
        public string SSXT
        {
            get { return _SSXT; }
            set { _SSXT = value; RaisePropertyChanged("SSXT"); }
        }
        private string _XXBM;
        [DataMember]
        public string XXBM
        {
            get { return _XXBM; }
            set { _XXBM = value; RaisePropertyChanged("XXBM"); }
        }
        private string _XXSX;
        [DataMember]
        public string XXSX
        {
            get { return _XXSX; }
            set { _XXSX = value; RaisePropertyChanged("XXSX"); }
        }
        /// <summary>
        /// ZJ is declared last, yet it is serialized in its alphabetical place among the members.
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
