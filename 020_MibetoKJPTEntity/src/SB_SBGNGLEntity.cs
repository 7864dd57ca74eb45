/*
 * Holds one row of eleven values as a data contract. Each value is a [DataMember] property whose
 * setter stores the value and then raises RaisePropertyChanged under the property's name.
 * Deserialization assigns through these setters, so each incoming member also raises its
 * notification on the new instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SBGNGL（申报功能与报表模板关联）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SBGNGLEntity : BaseEntity
    {
        private string _BBH;
        [DataMember]
        public string BBH
        {
            get { return _BBH; }
            set { _BBH = value; RaisePropertyChanged("BBH"); }
        }
        private string _BBMC;
        [DataMember]
        public string BBMC
        {
            get { return _BBMC; }
            set { _BBMC = value; RaisePropertyChanged("BBMC"); }
        }
        private string _F_GNZJ;
        [DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        private string _F_MBZJ;
        [DataMember]
        public string F_MBZJ
        {
            get { return _F_MBZJ; }
            // F_GNZJ and F_MBZJ are plain strings. Nothing in this class ties them to another
            // entity, so any matching against other records happens outside it.
            set { _F_MBZJ = value; RaisePropertyChanged("F_MBZJ"); }
        }
        private string _GNMC;
        [DataMember]
        public string GNMC
        {
            get { return _GNMC; }
            set { _GNMC = value; RaisePropertyChanged("GNMC"); }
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
            // GXSJ is nullable and starts as null. The setter raises a notification on every
            // assignment, even when the same value is written again.
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _MD5;
        [DataMember]
        public string MD5
        {
            get { return _MD5; }
            // MD5 is an ordinary string member, and this class neither computes nor checks it.
            set { _MD5 = value; RaisePropertyChanged("MD5"); }
        }
        private string _PZZLDM;
        [DataMember]
        public string PZZLDM
        {
            get { return _PZZLDM; }
            set { _PZZLDM = value; RaisePropertyChanged("PZZLDM"); }
        }
        private string _QYBZ;
        [DataMember]
        public string QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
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
