/*
 * Carries one serializable record of fourteen values, twelve strings plus a nullable short and a
 * nullable DateTime, each a [DataMember] property over a private field. Setters assign the field
 * first and then call the inherited RaisePropertyChanged with the property's name, so code
 * reacting to that call reads the new value. No member validates, trims or converts its input, so
 * null and empty strings are stored as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL001
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL001Entity : BaseEntity
    {
        private string _BBXMBM;
        /// <summary>
        /// With DataContractSerializer and no Order on these members, they serialize in
        /// alphabetical order of name after any base-class members, so the declaration order here
        /// does not shape the output; renaming a property changes its serialized element name.
        /// </summary>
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
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        /// <summary>
        /// Holds only -32768 to 32767 or null; an int such as 40000 needs an explicit cast, which
        /// wraps to -25536 when unchecked and throws in a checked context.
        /// </summary>
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _DZ;
        [DataMember]
        public string DZ
        {
            get { return _DZ; }
            set { _DZ = value; RaisePropertyChanged("DZ"); }
        }
        private string _FDDBR;
        [DataMember]
        public string FDDBR
        {
            get { return _FDDBR; }
            set { _FDDBR = value; RaisePropertyChanged("FDDBR"); }
        }
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        private string _GLFMC;
        [DataMember]
        public string GLFMC
        {
            get { return _GLFMC; }
            set { _GLFMC = value; RaisePropertyChanged("GLFMC"); }
        }
        private string _GLGXLX;
        [DataMember]
        public string GLGXLX
        {
            get { return _GLGXLX; }
            set { _GLGXLX = value; RaisePropertyChanged("GLGXLX"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        /// <summary>
        /// Null stays distinct from DateTime.MinValue, so an unset time can be told apart from a
        /// real one.
        /// </summary>
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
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
