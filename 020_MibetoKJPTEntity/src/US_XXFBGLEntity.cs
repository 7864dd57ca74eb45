/*
 * Carries one record of strings, nullable shorts and nullable DateTimes, plus a list of
 * US_FJGLEntity objects, for exchange through DataContractSerializer. Every property setter
 * assigns its backing field and then calls RaisePropertyChanged with that property's name, without
 * comparing old and new values. Nothing here relates one member to another, for instance XXFBKSSJ
 * to XXFBJSSJ or XXLX to XXLXMC. Keeping such values consistent is left to the code that sets
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_XXFBGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_XXFBGLEntity : BaseEntity
    {
        private string _Column_16;
        [DataMember]
        public string Column_16
        {
            get { return _Column_16; }
            set { _Column_16 = value; RaisePropertyChanged("Column_16"); }
        }
        private string _FBYH_ZJ;
        [DataMember]
        public string FBYH_ZJ
        {
            get { return _FBYH_ZJ; }
            set { _FBYH_ZJ = value; RaisePropertyChanged("FBYH_ZJ"); }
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
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _LEFTBUTTONMESSAGE;
        [DataMember]
        public string LEFTBUTTONMESSAGE
        {
            get { return _LEFTBUTTONMESSAGE; }
            // The literal passed to RaisePropertyChanged repeats the upper-case property name
            // exactly. A rename of LEFTBUTTONMESSAGE or any other member has to change both
            // together.
            set { _LEFTBUTTONMESSAGE = value; RaisePropertyChanged("LEFTBUTTONMESSAGE"); }
        }
        /// <summary>
        /// Writing to the public field _ListFj directly changes what ListFj returns, without the
        /// RaisePropertyChanged call that the property setter makes.
        /// </summary>
        [DataMember]
        public List<US_FJGLEntity> _ListFj;
        /// <summary>
        /// The getter hands out the stored list itself, so adding or removing items changes this
        /// object's list without going through the setter. RaisePropertyChanged runs only when a
        /// new list reference is assigned. The list is null until something assigns it.
        /// </summary>
        [DataMember]
        public List<US_FJGLEntity> ListFj
        {
            get { return _ListFj; }
            set { _ListFj = value; RaisePropertyChanged("ListFj"); }
        }
        private short? _QYBZ;
        /// <summary>
        /// QYBZ is a short? here but a decimal? or a string in several other entities, so moving it
        /// between those classes needs a conversion.
        /// </summary>
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _RIGHTBUTTONMESSAGE;
        [DataMember]
        public string RIGHTBUTTONMESSAGE
        {
            get { return _RIGHTBUTTONMESSAGE; }
            set { _RIGHTBUTTONMESSAGE = value; RaisePropertyChanged("RIGHTBUTTONMESSAGE"); }
        }
        private short? _SFQBXS;
        [DataMember]
        public short? SFQBXS
        {
            get { return _SFQBXS; }
            set { _SFQBXS = value; RaisePropertyChanged("SFQBXS"); }
        }
        private short? _SFZDDQCZ;
        [DataMember]
        public short? SFZDDQCZ
        {
            get { return _SFZDDQCZ; }
            set { _SFZDDQCZ = value; RaisePropertyChanged("SFZDDQCZ"); }
        }
        private string _XXBT;
        [DataMember]
        public string XXBT
        {
            get { return _XXBT; }
            set { _XXBT = value; RaisePropertyChanged("XXBT"); }
        }
        private DateTime? _XXFBJSSJ;
        [DataMember]
        public DateTime? XXFBJSSJ
        {
            get { return _XXFBJSSJ; }
            set { _XXFBJSSJ = value; RaisePropertyChanged("XXFBJSSJ"); }
        }
        private DateTime? _XXFBKSSJ;
        [DataMember]
        public DateTime? XXFBKSSJ
        {
            get { return _XXFBKSSJ; }
            set { _XXFBKSSJ = value; RaisePropertyChanged("XXFBKSSJ"); }
        }
        private string _XXLJ;
        [DataMember]
        public string XXLJ
        {
            get { return _XXLJ; }
            set { _XXLJ = value; RaisePropertyChanged("XXLJ"); }
        }
        /// <summary>
        /// XXLX and XXLXMC are separate fields: setting one leaves the other unchanged.
        /// </summary>
        private short? _XXLX;
        [DataMember]
        public short? XXLX
        {
            get { return _XXLX; }
            set { _XXLX = value; RaisePropertyChanged("XXLX"); }
        }
        private string _XXLXMC;
        [DataMember]
        public string XXLXMC
        {
            get { return _XXLXMC; }
            set { _XXLXMC = value; RaisePropertyChanged("XXLXMC"); }
        }
        private string _XXNR;
        [DataMember]
        public string XXNR
        {
            get { return _XXNR; }
            set { _XXNR = value; RaisePropertyChanged("XXNR"); }
        }
        private string _XXXYWZ;
        [DataMember]
        public string XXXYWZ
        {
            get { return _XXXYWZ; }
            set { _XXXYWZ = value; RaisePropertyChanged("XXXYWZ"); }
        }
        private short? _YSCSXZ;
        [DataMember]
        public short? YSCSXZ
        {
            get { return _YSCSXZ; }
            set { _YSCSXZ = value; RaisePropertyChanged("YSCSXZ"); }
        }
        private string _YXBZMC;
        [DataMember]
        public string YXBZMC
        {
            get { return _YXBZMC; }
            set { _YXBZMC = value; RaisePropertyChanged("YXBZMC"); }
        }
        private DateTime? _YXJZSJ;
        /// <summary>
        /// Like each DateTime? here, YXJZSJ is null until set. DataContractSerializer also leaves
        /// it null when the incoming data lacks its element.
        /// </summary>
        [DataMember]
        public DateTime? YXJZSJ
        {
            get { return _YXJZSJ; }
            set { _YXJZSJ = value; RaisePropertyChanged("YXJZSJ"); }
        }
        private DateTime? _YXKSSJ;
        [DataMember]
        public DateTime? YXKSSJ
        {
            get { return _YXKSSJ; }
            set { _YXKSSJ = value; RaisePropertyChanged("YXKSSJ"); }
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
