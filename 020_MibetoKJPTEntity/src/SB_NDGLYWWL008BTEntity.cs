/*
 * Holds one SB_NDGLYWWL008BT record as a data contract. Every public property is a [DataMember]
 * backed by a private field. Every setter stores the value and then calls RaisePropertyChanged
 * from BaseEntity with the property's own name. Nothing is computed or validated here, so callers
 * and the serializer read and write each value directly through the properties. The nullable value
 * types (DateTime?, float?, short?) let each non-string member stay null when no value has been
 * supplied.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL008BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL008BTEntity : BaseEntity
    {
        /// <summary>
        /// Only the public property carries [DataMember] and the backing field is not serialized.
        /// The contract member name is therefore the property name BBXMBM, and renaming the
        /// property changes the serialized form.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The name passed to RaisePropertyChanged is a string literal that must match the
            // property name. The compiler does not check it, so a rename that misses the literal
            // leaves notifications under the old name.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// BTZWGQYCLSJ is a DateTime? rather than a DateTime, so an unset value stays null instead
        /// of defaulting to DateTime.MinValue.
        /// </summary>
        private DateTime? _BTZWGQYCLSJ;
        [DataMember]
        public DateTime? BTZWGQYCLSJ
        {
            get { return _BTZWGQYCLSJ; }
            // The setter has no equality check, so assigning the value the property already holds
            // still calls RaisePropertyChanged.
            set { _BTZWGQYCLSJ = value; RaisePropertyChanged("BTZWGQYCLSJ"); }
        }
        private string _BTZWGQYFDDBR;
        [DataMember]
        public string BTZWGQYFDDBR
        {
            get { return _BTZWGQYFDDBR; }
            set { _BTZWGQYFDDBR = value; RaisePropertyChanged("BTZWGQYFDDBR"); }
        }
        private string _BTZWGQYFDDBRJZDZ;
        [DataMember]
        public string BTZWGQYFDDBRJZDZ
        {
            get { return _BTZWGQYFDDBRJZDZ; }
            set { _BTZWGQYFDDBRJZDZ = value; RaisePropertyChanged("BTZWGQYFDDBRJZDZ"); }
        }
        private string _BTZWGQYJZBWHB;
        [DataMember]
        public string BTZWGQYJZBWHB
        {
            get { return _BTZWGQYJZBWHB; }
            set { _BTZWGQYJZBWHB = value; RaisePropertyChanged("BTZWGQYJZBWHB"); }
        }
        private string _BTZWGQYNSNDQ;
        [DataMember]
        public string BTZWGQYNSNDQ
        {
            get { return _BTZWGQYNSNDQ; }
            set { _BTZWGQYNSNDQ = value; RaisePropertyChanged("BTZWGQYNSNDQ"); }
        }
        private string _BTZWGQYNSNDZ;
        [DataMember]
        public string BTZWGQYNSNDZ
        {
            get { return _BTZWGQYNSNDZ; }
            set { _BTZWGQYNSNDZ = value; RaisePropertyChanged("BTZWGQYNSNDZ"); }
        }
        private string _BTZWGQYNSRSBH;
        [DataMember]
        public string BTZWGQYNSRSBH
        {
            get { return _BTZWGQYNSRSBH; }
            set { _BTZWGQYNSRSBH = value; RaisePropertyChanged("BTZWGQYNSRSBH"); }
        }
        private string _BTZWGQYQYMC;
        [DataMember]
        public string BTZWGQYQYMC
        {
            get { return _BTZWGQYQYMC; }
            set { _BTZWGQYQYMC = value; RaisePropertyChanged("BTZWGQYQYMC"); }
        }
        /// <summary>
        /// BTZWGQYRMBHL is the only float? in this class. Single precision keeps about seven
        /// significant digits, so assigning 6.123456789 stores roughly 6.123457, and that is the
        /// value that round-trips.
        /// </summary>
        private float? _BTZWGQYRMBHL;
        [DataMember]
        public float? BTZWGQYRMBHL
        {
            get { return _BTZWGQYRMBHL; }
            set { _BTZWGQYRMBHL = value; RaisePropertyChanged("BTZWGQYRMBHL"); }
        }
        private string _BTZWGQYZCDZ;
        [DataMember]
        public string BTZWGQYZCDZ
        {
            get { return _BTZWGQYZCDZ; }
            set { _BTZWGQYZCDZ = value; RaisePropertyChanged("BTZWGQYZCDZ"); }
        }
        private string _BTZWGQYZYJYDZ;
        [DataMember]
        public string BTZWGQYZYJYDZ
        {
            get { return _BTZWGQYZYJYDZ; }
            set { _BTZWGQYZYJYDZ = value; RaisePropertyChanged("BTZWGQYZYJYDZ"); }
        }
        private string _BTZWGQYZYYWFW;
        [DataMember]
        public string BTZWGQYZYYWFW
        {
            get { return _BTZWGQYZYYWFW; }
            set { _BTZWGQYZYYWFW = value; RaisePropertyChanged("BTZWGQYZYYWFW"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is a short?, so a set value lies in -32768..32767. Assigning a wider integer
        /// needs an explicit cast, which wraps in an unchecked context; for example, (short)40000
        /// gives -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private short? _FDSLGJ;
        [DataMember]
        public short? FDSLGJ
        {
            get { return _FDSLGJ; }
            set { _FDSLGJ = value; RaisePropertyChanged("FDSLGJ"); }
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
        /// LRSFBG, like FDSLGJ above, is a nullable short with no range enforced here. Any value
        /// from -32768 to 32767, or null, is accepted as is.
        /// </summary>
        private short? _LRSFBG;
        [DataMember]
        public short? LRSFBG
        {
            get { return _LRSFBG; }
            set { _LRSFBG = value; RaisePropertyChanged("LRSFBG"); }
        }
        private string _QYJBXXFDDBR;
        [DataMember]
        public string QYJBXXFDDBR
        {
            get { return _QYJBXXFDDBR; }
            set { _QYJBXXFDDBR = value; RaisePropertyChanged("QYJBXXFDDBR"); }
        }
        private string _QYJBXXNSRSBH;
        [DataMember]
        public string QYJBXXNSRSBH
        {
            get { return _QYJBXXNSRSBH; }
            set { _QYJBXXNSRSBH = value; RaisePropertyChanged("QYJBXXNSRSBH"); }
        }
        private string _QYJBXXQYMC;
        [DataMember]
        public string QYJBXXQYMC
        {
            get { return _QYJBXXQYMC; }
            set { _QYJBXXQYMC = value; RaisePropertyChanged("QYJBXXQYMC"); }
        }
        private string _QYJBXXZCDZ;
        [DataMember]
        public string QYJBXXZCDZ
        {
            get { return _QYJBXXZCDZ; }
            set { _QYJBXXZCDZ = value; RaisePropertyChanged("QYJBXXZCDZ"); }
        }
        /// <summary>
        /// ZJ is not generated or checked for uniqueness in this class. Whatever string the caller
        /// assigns, including null, is what gets serialized.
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
