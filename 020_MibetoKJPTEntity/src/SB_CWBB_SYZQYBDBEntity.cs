/*
 * Holds one row of the SB_CWBB_SYZQYBDB object for data-contract serialization. After five leading
 * members (ZJ, CZWDBH, CZWDXH, XM, HC) it carries eighteen nullable decimal amounts. These come
 * from nine column prefixes, each declared once with the suffix _BNJE and once with _SNJE, in the
 * same order. Every setter stores only its own value and calls the inherited RaisePropertyChanged
 * with the property name. No member is computed from another, so any relation between the columns
 * is not enforced here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_SYZQYBDB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_CWBB_SYZQYBDBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first here, but declaration order has no effect on the serialized order.
        /// Without Order values, the members are written alphabetically.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A nullable short: null when unset, and otherwise limited to -32768 through 32767.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// The _BNJE set runs from SSZB_BNJE to SSZQYHJ_BNJE. Each setter calls
        /// RaisePropertyChanged only with its own name, so changing one column reports nothing
        /// about the others.
        /// </summary>
        private decimal? _SSZB_BNJE;
        [DataMember]
        public decimal? SSZB_BNJE
        {
            get { return _SSZB_BNJE; }
            set { _SSZB_BNJE = value; RaisePropertyChanged("SSZB_BNJE"); }
        }
        private decimal? _ZBGJ_BNJE;
        [DataMember]
        public decimal? ZBGJ_BNJE
        {
            get { return _ZBGJ_BNJE; }
            set { _ZBGJ_BNJE = value; RaisePropertyChanged("ZBGJ_BNJE"); }
        }
        private decimal? _JKCG_BNJE;
        [DataMember]
        public decimal? JKCG_BNJE
        {
            get { return _JKCG_BNJE; }
            set { _JKCG_BNJE = value; RaisePropertyChanged("JKCG_BNJE"); }
        }
        private decimal? _YYGJ_BNJE;
        [DataMember]
        public decimal? YYGJ_BNJE
        {
            get { return _YYGJ_BNJE; }
            set { _YYGJ_BNJE = value; RaisePropertyChanged("YYGJ_BNJE"); }
        }
        private decimal? _YBFXZB_BNJE;
        [DataMember]
        public decimal? YBFXZB_BNJE
        {
            get { return _YBFXZB_BNJE; }
            set { _YBFXZB_BNJE = value; RaisePropertyChanged("YBFXZB_BNJE"); }
        }
        private decimal? _WFPLR_BNJE;
        [DataMember]
        public decimal? WFPLR_BNJE
        {
            get { return _WFPLR_BNJE; }
            set { _WFPLR_BNJE = value; RaisePropertyChanged("WFPLR_BNJE"); }
        }
        /// <summary>
        /// decimal? accepts null, zero and negative values alike. No sign or range check is made,
        /// so -1500.00 is stored exactly as given.
        /// </summary>
        private decimal? _QT_BNJE;
        [DataMember]
        public decimal? QT_BNJE
        {
            get { return _QT_BNJE; }
            set { _QT_BNJE = value; RaisePropertyChanged("QT_BNJE"); }
        }
        /// <summary>
        /// SSGDQY_BNJE and SSZQYHJ_BNJE are plain stored values like the rest. Nothing here
        /// recalculates them when another column changes.
        /// </summary>
        private decimal? _SSGDQY_BNJE;
        [DataMember]
        public decimal? SSGDQY_BNJE
        {
            get { return _SSGDQY_BNJE; }
            set { _SSGDQY_BNJE = value; RaisePropertyChanged("SSGDQY_BNJE"); }
        }
        private decimal? _SSZQYHJ_BNJE;
        [DataMember]
        public decimal? SSZQYHJ_BNJE
        {
            get { return _SSZQYHJ_BNJE; }
            set { _SSZQYHJ_BNJE = value; RaisePropertyChanged("SSZQYHJ_BNJE"); }
        }
        /// <summary>
        /// The _SNJE set repeats the nine prefixes of the _BNJE set in the same order. Renaming one
        /// prefix means editing both properties and both RaisePropertyChanged strings to keep the
        /// sets parallel.
        /// </summary>
        private decimal? _SSZB_SNJE;
        [DataMember]
        public decimal? SSZB_SNJE
        {
            get { return _SSZB_SNJE; }
            set { _SSZB_SNJE = value; RaisePropertyChanged("SSZB_SNJE"); }
        }
        private decimal? _ZBGJ_SNJE;
        [DataMember]
        public decimal? ZBGJ_SNJE
        {
            get { return _ZBGJ_SNJE; }
            set { _ZBGJ_SNJE = value; RaisePropertyChanged("ZBGJ_SNJE"); }
        }
        private decimal? _JKCG_SNJE;
        [DataMember]
        public decimal? JKCG_SNJE
        {
            get { return _JKCG_SNJE; }
            set { _JKCG_SNJE = value; RaisePropertyChanged("JKCG_SNJE"); }
        }
        private decimal? _YYGJ_SNJE;
        [DataMember]
        public decimal? YYGJ_SNJE
        {
            get { return _YYGJ_SNJE; }
            set { _YYGJ_SNJE = value; RaisePropertyChanged("YYGJ_SNJE"); }
        }
        private decimal? _YBFXZB_SNJE;
        [DataMember]
        public decimal? YBFXZB_SNJE
        {
            get { return _YBFXZB_SNJE; }
            set { _YBFXZB_SNJE = value; RaisePropertyChanged("YBFXZB_SNJE"); }
        }
        private decimal? _WFPLR_SNJE;
        [DataMember]
        public decimal? WFPLR_SNJE
        {
            get { return _WFPLR_SNJE; }
            set { _WFPLR_SNJE = value; RaisePropertyChanged("WFPLR_SNJE"); }
        }
        private decimal? _QT_SNJE;
        [DataMember]
        public decimal? QT_SNJE
        {
            get { return _QT_SNJE; }
            set { _QT_SNJE = value; RaisePropertyChanged("QT_SNJE"); }
        }
        private decimal? _SSGDQY_SNJE;
        [DataMember]
        public decimal? SSGDQY_SNJE
        {
            get { return _SSGDQY_SNJE; }
            set { _SSGDQY_SNJE = value; RaisePropertyChanged("SSGDQY_SNJE"); }
        }
        /// <summary>
        /// Like every amount here, this one is written as an explicit nil element when null,
        /// because DataMember leaves EmitDefaultValue at true.
        /// </summary>
        private decimal? _SSZQYHJ_SNJE;
        [DataMember]
        public decimal? SSZQYHJ_SNJE
        {
            get { return _SSZQYHJ_SNJE; }
            set { _SSZQYHJ_SNJE = value; RaisePropertyChanged("SSZQYHJ_SNJE"); }
        }
    }
}
