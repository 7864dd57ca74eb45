/*
 * Holds eleven nullable values for one row: nine strings, a short? CZWDXH and a single decimal?
 * amount JE. It adds nothing beyond backing fields and setters that call RaisePropertyChanged
 * after storing, and no property depends on another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_WHSYJSF_YSFWJCXMQD
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_WHSYJSF_YSFWJCXMQDEntity : BaseEntity
    {
        /// <summary>
        /// Declaration order starts with ZJ, but with no Order on any [DataMember] the serialized
        /// order is alphabetical: BBXMBM, BBXMMC, CZWDBH, CZWDXH, FWXMMC, JE, KPFDWMC, KPFNSRSBH,
        /// PZHM, PZZL, ZJ. Reordering these declarations therefore changes nothing in the
        /// serialized form.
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
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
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
        private string _KPFNSRSBH;
        [DataMember]
        public string KPFNSRSBH
        {
            get { return _KPFNSRSBH; }
            // Renaming a property also renames its serialized element, because no [DataMember]
            // gives an explicit Name; data written under the old name would no longer fill it.
            set { _KPFNSRSBH = value; RaisePropertyChanged("KPFNSRSBH"); }
        }
        private string _KPFDWMC;
        [DataMember]
        public string KPFDWMC
        {
            get { return _KPFDWMC; }
            set { _KPFDWMC = value; RaisePropertyChanged("KPFDWMC"); }
        }
        private string _FWXMMC;
        [DataMember]
        public string FWXMMC
        {
            get { return _FWXMMC; }
            set { _FWXMMC = value; RaisePropertyChanged("FWXMMC"); }
        }
        private string _PZZL;
        [DataMember]
        public string PZZL
        {
            get { return _PZZL; }
            set { _PZZL = value; RaisePropertyChanged("PZZL"); }
        }
        private string _PZHM;
        [DataMember]
        public string PZHM
        {
            get { return _PZHM; }
            set { _PZHM = value; RaisePropertyChanged("PZHM"); }
        }
        /// <summary>
        /// JE is the only numeric member, and lifted arithmetic on it propagates null: if JE is
        /// null, JE + 5m gives null, not 5.
        /// </summary>
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
    }
}
