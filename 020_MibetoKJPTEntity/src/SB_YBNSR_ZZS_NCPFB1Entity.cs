/*
 * Holds ten members as a data contract, with each property backed by a private field and each
 * setter storing the value before calling the inherited RaisePropertyChanged with its name. The
 * members are declared in ordinal name order, which is the order DataContractSerializer uses when
 * no Order is set, so the declared sequence matches the serialized one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_NCPFB1Entity : BaseEntity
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
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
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
        /// <summary>
        /// The only amount here; null means no value was set, which is distinct from 0m.
        /// </summary>
        private decimal? _JXSE;
        [DataMember]
        public decimal? JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }
        /// <summary>
        /// Held as a nullable short, separate from CZWDXH. Neither is assigned from the other, and
        /// the setter does nothing to keep values unique across instances.
        /// </summary>
        private short? _XH;
        [DataMember]
        public short? XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        /// <summary>
        /// XM1 and XM2 are independent strings, so setting one leaves the other unchanged.
        /// </summary>
        private string _XM1;
        [DataMember]
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }
        private string _XM2;
        [DataMember]
        public string XM2
        {
            get { return _XM2; }
            set { _XM2 = value; RaisePropertyChanged("XM2"); }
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
