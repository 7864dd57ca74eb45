/*
 * Holds one record as a serializable data contract of strings plus short? and DateTime? members,
 * each set through a property that stores the value and then calls the inherited
 * RaisePropertyChanged with the property's name. The members are declared in ordinal name order,
 * the same order the DataContractSerializer uses for members without an explicit Order, so the
 * serialized sequence matches the source. A new member placed out of that order still serializes
 * by its name, not its position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZNSB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZNSBEntity : BaseEntity
    {
        private string _BBLX;
        [DataMember]
        public string BBLX
        {
            get { return _BBLX; }
            set { _BBLX = value; RaisePropertyChanged("BBLX"); }
        }
        /// <summary>
        /// BBLXDM is a short? separate from the string BBLX; setting either leaves the other
        /// unchanged, and null here is distinct from 0.
        /// </summary>
        private short? _BBLXDM;
        [DataMember]
        public short? BBLXDM
        {
            get { return _BBLXDM; }
            set { _BBLXDM = value; RaisePropertyChanged("BBLXDM"); }
        }
        private string _BBMC;
        [DataMember]
        public string BBMC
        {
            get { return _BBMC; }
            set { _BBMC = value; RaisePropertyChanged("BBMC"); }
        }
        /// <summary>
        /// BY1 to BY4 are four independent strings with no shared storage; each setter raises only
        /// its own name.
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
        private string _BY3;
        [DataMember]
        public string BY3
        {
            get { return _BY3; }
            set { _BY3 = value; RaisePropertyChanged("BY3"); }
        }
        private string _BY4;
        [DataMember]
        public string BY4
        {
            get { return _BY4; }
            set { _BY4 = value; RaisePropertyChanged("BY4"); }
        }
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
        /// SJ and SJ1 to SJ3 are stored as plain text; nothing here parses them, so a value that
        /// looks like a number or a date is kept exactly as given.
        /// </summary>
        private string _SJ;
        [DataMember]
        public string SJ
        {
            get { return _SJ; }
            set { _SJ = value; RaisePropertyChanged("SJ"); }
        }
        private string _SJ1;
        [DataMember]
        public string SJ1
        {
            get { return _SJ1; }
            set { _SJ1 = value; RaisePropertyChanged("SJ1"); }
        }
        private string _SJ2;
        [DataMember]
        public string SJ2
        {
            get { return _SJ2; }
            set { _SJ2 = value; RaisePropertyChanged("SJ2"); }
        }
        private string _SJ3;
        [DataMember]
        public string SJ3
        {
            get { return _SJ3; }
            set { _SJ3 = value; RaisePropertyChanged("SJ3"); }
        }
        /// <summary>
        /// SJLX accepts any short, including negatives; no range or list of codes is checked.
        /// </summary>
        private short? _SJLX;
        [DataMember]
        public short? SJLX
        {
            get { return _SJLX; }
            set { _SJLX = value; RaisePropertyChanged("SJLX"); }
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
