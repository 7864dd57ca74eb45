/*
 * Holds one SB_2016SDSNBA105081 row as a flat data contract of string identifiers, a nullable
 * short, an update stamp and many nullable decimal amounts. Every property stores into its private
 * field and then calls RaisePropertyChanged with a literal copy of its own name, with no equality
 * check. The class computes nothing: no amount is derived from another, so whatever code builds
 * the row must fill in any totals itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_2016SDSNBA105081
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_2016SDSNBA105081Entity : BaseEntity
    {
        /// <summary>
        /// BBXMBM and BBXMMC are plain strings with no length or format check here; whatever is
        /// assigned is serialized as is.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        /// <summary>
        /// No DataMember sets an Order, so DataContractSerializer writes this class's members in
        /// ordinal alphabetical order; the declarations here already follow that order, from BBXMBM
        /// to ZJ.
        /// </summary>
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
        /// A nullable short, so a missing value stays null instead of becoming 0, and an assigned
        /// value must fit in -32768..32767. For example, casting 40000 to short gives -25536 in an
        /// unchecked context and throws OverflowException in a checked one.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// The amounts are decimal?, so an empty cell (null) and an entered zero (0m) stay
        /// distinguishable after a round trip through the serializer.
        /// </summary>
        private decimal? _DZSBSSZJKCE;
        [DataMember]
        public decimal? DZSBSSZJKCE
        {
            get { return _DZSBSSZJKCE; }
            set { _DZSBSSZJKCE = value; RaisePropertyChanged("DZSBSSZJKCE"); }
        }
        private decimal? _DZSBYZ;
        [DataMember]
        public decimal? DZSBYZ
        {
            get { return _DZSBYZ; }
            set { _DZSBYZ = value; RaisePropertyChanged("DZSBYZ"); }
        }
        private decimal? _FJHCLCJXHQTSCSBSSZJKCE;
        [DataMember]
        public decimal? FJHCLCJXHQTSCSBSSZJKCE
        {
            get { return _FJHCLCJXHQTSCSBSSZJKCE; }
            set { _FJHCLCJXHQTSCSBSSZJKCE = value; RaisePropertyChanged("FJHCLCJXHQTSCSBSSZJKCE"); }
        }
        private decimal? _FJHCLCJXHQTSCSBYZ;
        [DataMember]
        public decimal? FJHCLCJXHQTSCSBYZ
        {
            get { return _FJHCLCJXHQTSCSBYZ; }
            set { _FJHCLCJXHQTSCSBYZ = value; RaisePropertyChanged("FJHCLCJXHQTSCSBYZ"); }
        }
        private decimal? _FJHCLCYWDYSGJSSZJKCE;
        [DataMember]
        public decimal? FJHCLCYWDYSGJSSZJKCE
        {
            get { return _FJHCLCYWDYSGJSSZJKCE; }
            set { _FJHCLCYWDYSGJSSZJKCE = value; RaisePropertyChanged("FJHCLCYWDYSGJSSZJKCE"); }
        }
        private decimal? _FJHCLCYWDYSGJYZ;
        [DataMember]
        public decimal? FJHCLCYWDYSGJYZ
        {
            get { return _FJHCLCYWDYSGJYZ; }
            set { _FJHCLCYWDYSGJYZ = value; RaisePropertyChanged("FJHCLCYWDYSGJYZ"); }
        }
        private decimal? _FWJZWSSZJKCE;
        [DataMember]
        public decimal? FWJZWSSZJKCE
        {
            get { return _FWJZWSSZJKCE; }
            set { _FWJZWSSZJKCE = value; RaisePropertyChanged("FWJZWSSZJKCE"); }
        }
        private decimal? _FWJZWYZ;
        [DataMember]
        public decimal? FWJZWYZ
        {
            get { return _FWJZWYZ; }
            set { _FWJZWYZ = value; RaisePropertyChanged("FWJZWYZ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXR and GXSJ are ordinary settable members; nothing in this class stamps them when other
        /// properties change.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private decimal? _QTSSZJKCE;
        [DataMember]
        public decimal? QTSSZJKCE
        {
            get { return _QTSSZJKCE; }
            set { _QTSSZJKCE = value; RaisePropertyChanged("QTSSZJKCE"); }
        }
        private decimal? _QTYZ;
        [DataMember]
        public decimal? QTYZ
        {
            get { return _QTYZ; }
            set { _QTYZ = value; RaisePropertyChanged("QTYZ"); }
        }
        /// <summary>
        /// The SSZJKCEHJ* amounts are independent members: setting one does not update or check the
        /// others, so the caller must keep them consistent.
        /// </summary>
        private decimal? _SSZJKCEHJJSZJYHTJE;
        [DataMember]
        public decimal? SSZJKCEHJJSZJYHTJE
        {
            get { return _SSZJKCEHJJSZJYHTJE; }
            set { _SSZJKCEHJJSZJYHTJE = value; RaisePropertyChanged("SSZJKCEHJJSZJYHTJE"); }
        }
        private decimal? _SSZJKCEHJKJZJE;
        [DataMember]
        public decimal? SSZJKCEHJKJZJE
        {
            get { return _SSZJKCEHJKJZJE; }
            set { _SSZJKCEHJKJZJE = value; RaisePropertyChanged("SSZJKCEHJKJZJE"); }
        }
        private decimal? _SSZJKCEHJNSJSE;
        [DataMember]
        public decimal? SSZJKCEHJNSJSE
        {
            get { return _SSZJKCEHJNSJSE; }
            set { _SSZJKCEHJNSJSE = value; RaisePropertyChanged("SSZJKCEHJNSJSE"); }
        }
        private decimal? _SSZJKCEHJSSZJE;
        [DataMember]
        public decimal? SSZJKCEHJSSZJE
        {
            get { return _SSZJKCEHJSSZJE; }
            set { _SSZJKCEHJSSZJE = value; RaisePropertyChanged("SSZJKCEHJSSZJE"); }
        }
        private decimal? _SSZJKCEHJYZ;
        [DataMember]
        public decimal? SSZJKCEHJYZ
        {
            get { return _SSZJKCEHJYZ; }
            set { _SSZJKCEHJYZ = value; RaisePropertyChanged("SSZJKCEHJYZ"); }
        }
        private decimal? _SSZJKCEHJZCZJE;
        [DataMember]
        public decimal? SSZJKCEHJZCZJE
        {
            get { return _SSZJKCEHJZCZJE; }
            set { _SSZJKCEHJZCZJE = value; RaisePropertyChanged("SSZJKCEHJZCZJE"); }
        }
        /// <summary>
        /// DataMember sets no Name, so each wire element is named after its property; renaming XM1
        /// or any sibling breaks exchange with peers that use the old names.
        /// </summary>
        private string _XH;
        [DataMember]
        public string XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _XM1;
        [DataMember]
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }
        /// <summary>
        /// Like the other amount members, these two have no built-in relation, and each can be null
        /// on its own.
        /// </summary>
        private decimal? _YSCJYHDXGDQJGJJJSSZJKCE;
        [DataMember]
        public decimal? YSCJYHDXGDQJGJJJSSZJKCE
        {
            get { return _YSCJYHDXGDQJGJJJSSZJKCE; }
            set { _YSCJYHDXGDQJGJJJSSZJKCE = value; RaisePropertyChanged("YSCJYHDXGDQJGJJJSSZJKCE"); }
        }
        private decimal? _YSCJYHDXGDQJGJJJYZ;
        [DataMember]
        public decimal? YSCJYHDXGDQJGJJJYZ
        {
            get { return _YSCJYHDXGDQJGJJJYZ; }
            set { _YSCJYHDXGDQJGJJJYZ = value; RaisePropertyChanged("YSCJYHDXGDQJGJJJYZ"); }
        }
        /// <summary>
        /// ZJ is serialized like every other member; this class neither generates nor checks it, so
        /// a new row carries null until the property is set.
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
