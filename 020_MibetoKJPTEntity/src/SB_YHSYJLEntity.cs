/*
 * Records a single usage entry as a flat set of text properties plus one nullable timestamp,
 * shaped for data contract serialization. Every property is tagged [DataMember]. Every setter
 * first stores into its backing field and then calls RaisePropertyChanged with the matching name.
 * Because DataMember sits on the properties, a deserializer that assigns through them makes one
 * RaisePropertyChanged call per member it sets. Nothing in the class validates or links the
 * values; it only holds them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YHSYJL（用户使用记录）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YHSYJLEntity : BaseEntity
    {
        /// <summary>
        /// BY1 and BY2 are plain strings that nothing in this class reads. What they hold is
        /// decided entirely by the code that fills them.
        /// </summary>
        private string _BY1;
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private string _BY2;
        [DataMember]
        public string BY2
        {
            get { return _BY2; }
            set { _BY2 = value; RaisePropertyChanged("BY2"); }
        }
        /// <summary>
        /// CMD5 and MD5 are both stored as strings exactly as given. The class computes no hash and
        /// does not compare the two.
        /// </summary>
        private string _CMD5;
        [DataMember]
        public string CMD5
        {
            get { return _CMD5; }
            set { _CMD5 = value; RaisePropertyChanged("CMD5"); }
        }
        private string _CZXT;
        [DataMember]
        public string CZXT
        {
            get { return _CZXT; }
            set { _CZXT = value; RaisePropertyChanged("CZXT"); }
        }
        private string _DLIP;
        [DataMember]
        public string DLIP
        {
            get { return _DLIP; }
            set { _DLIP = value; RaisePropertyChanged("DLIP"); }
        }
        private string _DYJG;
        [DataMember]
        public string DYJG
        {
            get { return _DYJG; }
            set { _DYJG = value; RaisePropertyChanged("DYJG"); }
        }
        private string _DYXT;
        [DataMember]
        public string DYXT
        {
            get { return _DYXT; }
            set { _DYXT = value; RaisePropertyChanged("DYXT"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is DateTime?, so an unset time is null. A DateTime carries a Kind, and the value
        /// keeps whatever Kind the setter or deserializer supplied, with no conversion here.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _LSH;
        [DataMember]
        public string LSH
        {
            get { return _LSH; }
            set { _LSH = value; RaisePropertyChanged("LSH"); }
        }
        private string _MAC;
        [DataMember]
        public string MAC
        {
            get { return _MAC; }
            set { _MAC = value; RaisePropertyChanged("MAC"); }
        }
        private string _MD5;
        [DataMember]
        public string MD5
        {
            get { return _MD5; }
            set { _MD5 = value; RaisePropertyChanged("MD5"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        private string _SYGN;
        [DataMember]
        public string SYGN
        {
            get { return _SYGN; }
            set { _SYGN = value; RaisePropertyChanged("SYGN"); }
        }
        /// <summary>
        /// Each property, including ZJ, starts as null on a new instance because no constructor or
        /// initializer in this class assigns it.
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
