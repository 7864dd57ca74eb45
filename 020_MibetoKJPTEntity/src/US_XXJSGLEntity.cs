/*
 * Carries eight values for exchange through DataContractSerializer: five strings, JSCS as a
 * nullable int, QYBZ as a nullable short and GXSJ as a nullable DateTime. Every property is a
 * DataMember, and every setter assigns the field before calling RaisePropertyChanged with the
 * property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_XXJSGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_XXJSGLEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// XXFBGL_ZJ is a plain string with no typed link to US_XXFBGLEntity. Nothing here checks
        /// that it matches the ZJ of any such object.
        /// </summary>
        private string _XXFBGL_ZJ;
        [DataMember]
        public string XXFBGL_ZJ
        {
            get { return _XXFBGL_ZJ; }
            set { _XXFBGL_ZJ = value; RaisePropertyChanged("XXFBGL_ZJ"); }
        }
        private string _JSLX;
        [DataMember]
        public string JSLX
        {
            get { return _JSLX; }
            set { _JSLX = value; RaisePropertyChanged("JSLX"); }
        }
        private string _JSGJZ;
        [DataMember]
        public string JSGJZ
        {
            get { return _JSGJZ; }
            set { _JSGJZ = value; RaisePropertyChanged("JSGJZ"); }
        }
        /// <summary>
        /// The setter accepts any int, including zero and negatives, as well as null, and stores it
        /// unchanged.
        /// </summary>
        private int? _JSCS;
        [DataMember]
        public int? JSCS
        {
            get { return _JSCS; }
            set { _JSCS = value; RaisePropertyChanged("JSCS"); }
        }
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
    }
}
