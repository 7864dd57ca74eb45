/*
 * Holds one ZH_SXJBXX record, but only DJXH and LRRQ are [DataMember]. The other fourteen
 * properties lack the attribute, so the data contract serializer drops them and they are null on a
 * deserialized instance. All sixteen setters assign the private field and then call the inherited
 * RaisePropertyChanged with the property name, so the unserialized properties still notify within
 * one process.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：ZH_SXJBXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class ZH_SXJBXXEntity : BaseEntity
    {
        private string _DJXH;
        [DataMember]
        public string DJXH
        {
            get { return _DJXH; }
            set { _DJXH = value; RaisePropertyChanged("DJXH"); }
        }
        /// <summary>
        /// LRRQ is a non-nullable DateTime and is serialized, so an instance sent without assigning
        /// it carries DateTime.MinValue rather than no date.
        /// </summary>
        private DateTime _LRRQ;
        [DataMember]
        public DateTime LRRQ
        {
            get { return _LRRQ; }
            set { _LRRQ = value; RaisePropertyChanged("LRRQ"); }
        }
        /// <summary>
        /// From UUID onward, no property is serialized: values set before a service call are not
        /// transmitted. Making one of them cross the wire means marking it [DataMember], as DJXH
        /// is.
        /// </summary>
        private string _UUID;
        public string UUID
        {
            get { return _UUID; }
            set { _UUID = value; RaisePropertyChanged("UUID"); }
        }
        private string _NSRSBH;
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _NSRMC;
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _ZGSWJ_DM;
        public string ZGSWJ_DM
        {
            get { return _ZGSWJ_DM; }
            set { _ZGSWJ_DM = value; RaisePropertyChanged("ZGSWJ_DM"); }
        }
        private string _SLSWSX_DM;
        public string SLSWSX_DM
        {
            get { return _SLSWSX_DM; }
            set { _SLSWSX_DM = value; RaisePropertyChanged("SLSWSX_DM"); }
        }
        private string _LCSWSX_DM;
        public string LCSWSX_DM
        {
            get { return _LCSWSX_DM; }
            set { _LCSWSX_DM = value; RaisePropertyChanged("LCSWSX_DM"); }
        }
        /// <summary>
        /// YWFSRQ and XGRQ are DateTime? and may be null, unlike LRRQ. Because they are outside the
        /// contract, they are null on any deserialized instance whatever the sender set.
        /// </summary>
        private DateTime? _YWFSRQ;
        public DateTime? YWFSRQ
        {
            get { return _YWFSRQ; }
            set { _YWFSRQ = value; RaisePropertyChanged("YWFSRQ"); }
        }
        private string _LRR_DM;
        public string LRR_DM
        {
            get { return _LRR_DM; }
            set { _LRR_DM = value; RaisePropertyChanged("LRR_DM"); }
        }
        private string _XGR_DM;
        public string XGR_DM
        {
            get { return _XGR_DM; }
            set { _XGR_DM = value; RaisePropertyChanged("XGR_DM"); }
        }
        private DateTime? _XGRQ;
        public DateTime? XGRQ
        {
            get { return _XGRQ; }
            set { _XGRQ = value; RaisePropertyChanged("XGRQ"); }
        }
        private string _SJGSDQ;
        public string SJGSDQ
        {
            get { return _SJGSDQ; }
            set { _SJGSDQ = value; RaisePropertyChanged("SJGSDQ"); }
        }
        private string _XTBM;
        public string XTBM
        {
            get { return _XTBM; }
            set { _XTBM = value; RaisePropertyChanged("XTBM"); }
        }
        private string _YXBZ;
        public string YXBZ
        {
            get { return _YXBZ; }
            set { _YXBZ = value; RaisePropertyChanged("YXBZ"); }
        }
        /// <summary>
        /// SJTB_SJ is a string, not a date type, so no parsing happens on assignment.
        /// </summary>
        private string _SJTB_SJ;
        public string SJTB_SJ
        {
            get { return _SJTB_SJ; }
            set { _SJTB_SJ = value; RaisePropertyChanged("SJTB_SJ"); }
        }
    }
}
