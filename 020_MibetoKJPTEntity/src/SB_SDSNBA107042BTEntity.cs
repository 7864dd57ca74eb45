/*
 * Carries the SB_SDSNBA107042BT values as a data contract made of strings, three nullable DateTime
 * members (GXSJ, QYCLRJ and RJQYZSQDRJ) and the short? CZWDXH. Unlike the other classes in this
 * set, it declares neither HC nor XM. Each setter stores its value and then calls
 * RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA107042BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA107042BTEntity : BaseEntity
    {
        private string _BBXMBM;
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
        /// <summary>
        /// CZWDXH is the only short? member. An int must be cast to reach the setter, and in the
        /// default unchecked context an int variable holding 40000 casts to -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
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
        /// The string identifiers from JCDLSCQYRDWH through RJQYRDZSBH are stored without trimming
        /// or format checks, so " A1 " keeps its spaces.
        /// </summary>
        private string _JCDLSCQYRDWH;
        [DataMember]
        public string JCDLSCQYRDWH
        {
            get { return _JCDLSCQYRDWH; }
            set { _JCDLSCQYRDWH = value; RaisePropertyChanged("JCDLSCQYRDWH"); }
        }
        private string _JCDLSJQYRDZSBH;
        [DataMember]
        public string JCDLSJQYRDZSBH
        {
            get { return _JCDLSJQYRDZSBH; }
            set { _JCDLSJQYRDZSBH = value; RaisePropertyChanged("JCDLSJQYRDZSBH"); }
        }
        private string _JSJXXJTJCZZDJRDZSBH;
        [DataMember]
        public string JSJXXJTJCZZDJRDZSBH
        {
            get { return _JSJXXJTJCZZDJRDZSBH; }
            set { _JSJXXJTJCZZDJRDZSBH = value; RaisePropertyChanged("JSJXXJTJCZZDJRDZSBH"); }
        }
        /// <summary>
        /// Nothing compares QYCLRJ with RJQYZSQDRJ or GXSJ; any pair of dates, in either order, is
        /// stored as given.
        /// </summary>
        private DateTime? _QYCLRJ;
        [DataMember]
        public DateTime? QYCLRJ
        {
            get { return _QYCLRJ; }
            set { _QYCLRJ = value; RaisePropertyChanged("QYCLRJ"); }
        }
        private string _RJCPDJZSBH;
        [DataMember]
        public string RJCPDJZSBH
        {
            get { return _RJCPDJZSBH; }
            set { _RJCPDJZSBH = value; RaisePropertyChanged("RJCPDJZSBH"); }
        }
        private string _RJQYRDZSBH;
        [DataMember]
        public string RJQYRDZSBH
        {
            get { return _RJQYRDZSBH; }
            set { _RJQYRDZSBH = value; RaisePropertyChanged("RJQYRDZSBH"); }
        }
        private DateTime? _RJQYZSQDRJ;
        [DataMember]
        public DateTime? RJQYZSQDRJ
        {
            get { return _RJQYZSQDRJ; }
            set { _RJQYZSQDRJ = value; RaisePropertyChanged("RJQYZSQDRJ"); }
        }
        /// <summary>
        /// Like every setter here, setting ZJ raises the notification even when the value is
        /// unchanged.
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
