/*
 * Carries one record as ten nullable, serializable properties and has no behavior of its own. Each
 * setter writes its private field first and then calls the inherited RaisePropertyChanged with the
 * property's own name, so a listener that reads the property during the notification already sees
 * the new value. DataContractSerializer writes only the [DataMember] properties and never the
 * backing fields. Nothing here checks or links values, so any mix of nulls is accepted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_QYFL_FLXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_QYFL_FLXXEntity : BaseEntity
    {
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            // The setter has no equality check, so assigning the value it already holds still
            // raises a notification. The literal must match the property name, or listeners bound
            // to CZWDBH are never told of the change.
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
        private double? _JSJCFZ;
        [DataMember]
        public double? JSJCFZ
        {
            get { return _JSJCFZ; }
            // JSJCFZ and JSJCZC are stored independently: neither setter reads or updates the
            // other.
            set { _JSJCFZ = value; RaisePropertyChanged("JSJCFZ"); }
        }
        private double? _JSJCZC;
        [DataMember]
        public double? JSJCZC
        {
            get { return _JSJCZC; }
            set { _JSJCZC = value; RaisePropertyChanged("JSJCZC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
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
