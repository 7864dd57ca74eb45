/*
 * Holds one SB_SDSNBA_CZ_GQSG_GQZC record for data-contract serialization. Each setter stores its
 * value and then calls RaisePropertyChanged from BaseEntity with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_GQSG_GQZC
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_GQSG_GQZCEntity : BaseEntity
    {
        /// <summary>
        /// Members are declared alphabetically here, which matches the default order a
        /// data-contract serializer uses. That serialized order applies whatever the declaration
        /// order, so resorting the declarations is harmless.
        /// </summary>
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
        /// GYJZ and JSJC sit side by side but are unrelated in code; setting one calls
        /// RaisePropertyChanged only for that property.
        /// </summary>
        private double? _GYJZ;
        [DataMember]
        public double? GYJZ
        {
            get { return _GYJZ; }
            set { _GYJZ = value; RaisePropertyChanged("GYJZ"); }
        }
        private double? _JSJC;
        [DataMember]
        public double? JSJC
        {
            get { return _JSJC; }
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
        }
        /// <summary>
        /// Shares its member set with SB_SDSNBA_CZ_QYFL_BFLEntity, except that this class has
        /// NSRSBH where that one has GDMC.
        /// </summary>
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _XMMC;
        [DataMember]
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }
        /// <summary>
        /// ZJ is an unchecked string, so an empty or duplicate value is accepted without complaint.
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
