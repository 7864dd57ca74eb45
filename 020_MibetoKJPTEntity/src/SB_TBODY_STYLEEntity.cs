/*
 * Carries one table-body style record of sixteen values (eight nullable shorts and eight strings)
 * through DataContractSerializer; each setter stores the value and then calls RaisePropertyChanged
 * with the property's name, and nothing validates ranges or consistency between members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_TBODY_STYLE（报表表体样式）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_TBODY_STYLEEntity : BaseEntity
    {
        /// <summary>
        /// There is no range check on this or any other short? member: zero or negatives such as -5
        /// are stored and raised like any other value, and the upper limit is 32767.
        /// </summary>
        private short? _BorderWidth;
        [DataMember]
        public short? BorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; RaisePropertyChanged("BorderWidth"); }
        }
        /// <summary>
        /// DataGridHeight is a string while the other heights are short?, so any calculation
        /// combining them has to parse it first; short.Parse throws on text such as "auto".
        /// </summary>
        private string _DataGridHeight;
        [DataMember]
        public string DataGridHeight
        {
            get { return _DataGridHeight; }
            set { _DataGridHeight = value; RaisePropertyChanged("DataGridHeight"); }
        }
        private string _F_BBMB_ZJ;
        [DataMember]
        public string F_BBMB_ZJ
        {
            get { return _F_BBMB_ZJ; }
            set { _F_BBMB_ZJ = value; RaisePropertyChanged("F_BBMB_ZJ"); }
        }
        private short? _FooterHeight;
        [DataMember]
        public short? FooterHeight
        {
            get { return _FooterHeight; }
            set { _FooterHeight = value; RaisePropertyChanged("FooterHeight"); }
        }
        private short? _HeaderHeight;
        [DataMember]
        public short? HeaderHeight
        {
            get { return _HeaderHeight; }
            set { _HeaderHeight = value; RaisePropertyChanged("HeaderHeight"); }
        }
        /// <summary>
        /// Arithmetic on short? operands is done in int?, so HeaderRows * RowHeight with 3 and 40
        /// gives the int? 120, and storing a result back here needs an explicit (short) cast.
        /// </summary>
        private short? _HeaderRows;
        [DataMember]
        public short? HeaderRows
        {
            get { return _HeaderRows; }
            set { _HeaderRows = value; RaisePropertyChanged("HeaderRows"); }
        }
        /// <summary>
        /// This member and the other four Is… members are strings, not bools. No conversion or
        /// default happens here, so readers compare text and must handle null themselves.
        /// </summary>
        private string _IsAddAndDeleteButton;
        [DataMember]
        public string IsAddAndDeleteButton
        {
            get { return _IsAddAndDeleteButton; }
            set { _IsAddAndDeleteButton = value; RaisePropertyChanged("IsAddAndDeleteButton"); }
        }
        private string _IsDragWidth;
        [DataMember]
        public string IsDragWidth
        {
            get { return _IsDragWidth; }
            set { _IsDragWidth = value; RaisePropertyChanged("IsDragWidth"); }
        }
        private string _IsFooterDisplay;
        [DataMember]
        public string IsFooterDisplay
        {
            get { return _IsFooterDisplay; }
            set { _IsFooterDisplay = value; RaisePropertyChanged("IsFooterDisplay"); }
        }
        private string _IsPlaceholderDisplay;
        [DataMember]
        public string IsPlaceholderDisplay
        {
            get { return _IsPlaceholderDisplay; }
            set { _IsPlaceholderDisplay = value; RaisePropertyChanged("IsPlaceholderDisplay"); }
        }
        private string _IsSerialNumberDisplay;
        [DataMember]
        public string IsSerialNumberDisplay
        {
            get { return _IsSerialNumberDisplay; }
            set { _IsSerialNumberDisplay = value; RaisePropertyChanged("IsSerialNumberDisplay"); }
        }
        private short? _MinColumnWidth;
        [DataMember]
        public short? MinColumnWidth
        {
            get { return _MinColumnWidth; }
            set { _MinColumnWidth = value; RaisePropertyChanged("MinColumnWidth"); }
        }
        private short? _ProjectColumns;
        [DataMember]
        public short? ProjectColumns
        {
            get { return _ProjectColumns; }
            set { _ProjectColumns = value; RaisePropertyChanged("ProjectColumns"); }
        }
        private short? _RowHeight;
        [DataMember]
        public short? RowHeight
        {
            get { return _RowHeight; }
            set { _RowHeight = value; RaisePropertyChanged("RowHeight"); }
        }
        /// <summary>
        /// TbodyColumns and ProjectColumns are independent; setting one leaves the other, and
        /// MinColumnWidth, untouched.
        /// </summary>
        private short? _TbodyColumns;
        [DataMember]
        public short? TbodyColumns
        {
            get { return _TbodyColumns; }
            set { _TbodyColumns = value; RaisePropertyChanged("TbodyColumns"); }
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
