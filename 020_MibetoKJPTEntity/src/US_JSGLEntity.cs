/*
 * Describes one record of fifteen properties as a data contract deriving from BaseEntity. Most
 * members are strings; CJSJ and GXSJ are non-nullable DateTime, while JXLX and QYBZ are nullable
 * shorts. As a result, unset dates still serialize as DateTime.MinValue, whereas unset shorts
 * serialize as null. Every property follows one pattern: the setter stores into its private field
 * and then calls RaisePropertyChanged with the property name, so the call happens even when the
 * same value is assigned again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_JSGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_JSGLEntity : BaseEntity
    {
        private string _CJR;
        [DataMember]
        public string CJR
        {
            get { return _CJR; }
            set { _CJR = value; RaisePropertyChanged("CJR"); }
        }
        private string _CJRMC;
        [DataMember]
        public string CJRMC
        {
            get { return _CJRMC; }
            set { _CJRMC = value; RaisePropertyChanged("CJRMC"); }
        }
        /// <summary>
        /// Being non-nullable, CJSJ cannot signal absence; a new instance holds DateTime.MinValue
        /// here until it is set.
        /// </summary>
        private DateTime _CJSJ;
        [DataMember]
        public DateTime CJSJ
        {
            get { return _CJSJ; }
            set { _CJSJ = value; RaisePropertyChanged("CJSJ"); }
        }
        private string _CSZJMC;
        [DataMember]
        public string CSZJMC
        {
            get { return _CSZJMC; }
            set { _CSZJMC = value; RaisePropertyChanged("CSZJMC"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private string _GXRMC;
        [DataMember]
        public string GXRMC
        {
            get { return _GXRMC; }
            set { _GXRMC = value; RaisePropertyChanged("GXRMC"); }
        }
        private DateTime _GXSJ;
        [DataMember]
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _JSLX;
        [DataMember]
        public string JSLX
        {
            get { return _JSLX; }
            set { _JSLX = value; RaisePropertyChanged("JSLX"); }
        }
        private string _JSMC;
        [DataMember]
        public string JSMC
        {
            get { return _JSMC; }
            set { _JSMC = value; RaisePropertyChanged("JSMC"); }
        }
        private string _JSMS;
        [DataMember]
        public string JSMS
        {
            get { return _JSMS; }
            set { _JSMS = value; RaisePropertyChanged("JSMS"); }
        }
        /// <summary>
        /// JXLX and QYBZ accept null, so code reading them needs HasValue or a default before
        /// arithmetic or comparison.
        /// </summary>
        private short? _JXLX;
        [DataMember]
        public short? JXLX
        {
            get { return _JXLX; }
            set { _JXLX = value; RaisePropertyChanged("JXLX"); }
        }
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        /// <summary>
        /// QYBZZ is a separate string member; setting QYBZ does not touch it, and neither setter
        /// keeps the two in step.
        /// </summary>
        private string _QYBZZ;
        [DataMember]
        public string QYBZZ
        {
            get { return _QYBZZ; }
            set { _QYBZZ = value; RaisePropertyChanged("QYBZZ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// The DataMember name defaults to the property name, so ZJ_CSGL travels on the wire under
        /// exactly that name, underscore included. Renaming the property breaks peers that expect
        /// the old contract.
        /// </summary>
        private string _ZJ_CSGL;
        [DataMember]
        public string ZJ_CSGL
        {
            get { return _ZJ_CSGL; }
            set { _ZJ_CSGL = value; RaisePropertyChanged("ZJ_CSGL"); }
        }
    }
}
