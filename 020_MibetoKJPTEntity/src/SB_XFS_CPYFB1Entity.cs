/*
 * Holds eleven nullable values for one row: four strings and seven decimal? amounts, among them
 * HJ. Each setter stores its value and then calls RaisePropertyChanged with the property name. HJ
 * is not computed from CY, QY, RHY, RLY or SNY, so keeping any total in step is left to the code
 * that sets these values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_XFS_CPYFB1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_XFS_CPYFB1Entity : BaseEntity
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
        /// <summary>
        /// The members are declared in alphabetical order, which matches the order
        /// DataContractSerializer uses when no [DataMember] sets Order.
        /// </summary>
        private decimal? _CY;
        [DataMember]
        public decimal? CY
        {
            get { return _CY; }
            set { _CY = value; RaisePropertyChanged("CY"); }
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
        /// HJ is decimal? here but a string in SB_XFS_XQCFB1Entity, so the same name cannot be
        /// copied across without conversion.
        /// </summary>
        private decimal? _HJ;
        [DataMember]
        public decimal? HJ
        {
            get { return _HJ; }
            set { _HJ = value; RaisePropertyChanged("HJ"); }
        }
        private decimal? _QY;
        [DataMember]
        public decimal? QY
        {
            get { return _QY; }
            set { _QY = value; RaisePropertyChanged("QY"); }
        }
        private decimal? _RHY;
        [DataMember]
        public decimal? RHY
        {
            get { return _RHY; }
            set { _RHY = value; RaisePropertyChanged("RHY"); }
        }
        private decimal? _RLY;
        [DataMember]
        public decimal? RLY
        {
            get { return _RLY; }
            set { _RLY = value; RaisePropertyChanged("RLY"); }
        }
        private decimal? _SNY;
        [DataMember]
        public decimal? SNY
        {
            get { return _SNY; }
            set { _SNY = value; RaisePropertyChanged("SNY"); }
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
