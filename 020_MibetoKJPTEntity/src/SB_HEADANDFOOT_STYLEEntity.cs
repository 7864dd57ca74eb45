/*
 * Holds one record of text, short? and int? settings as a data contract, with each setter storing
 * its value and then calling the inherited RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_HEADANDFOOT_STYLE（报表表头表尾样式）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_HEADANDFOOT_STYLEEntity : BaseEntity
    {
        /// <summary>
        /// Alignment is a plain string rather than an enum, so any text is accepted, and ==
        /// compares it ordinally: "Left" and "left" are different values.
        /// </summary>
        private string _Alignment;
        [DataMember]
        public string Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; RaisePropertyChanged("Alignment"); }
        }
        /// <summary>
        /// No range is enforced on DECIMALDIGITS; -1 or 400 are stored exactly as given.
        /// </summary>
        private short? _DECIMALDIGITS;
        [DataMember]
        public short? DECIMALDIGITS
        {
            get { return _DECIMALDIGITS; }
            set { _DECIMALDIGITS = value; RaisePropertyChanged("DECIMALDIGITS"); }
        }
        /// <summary>
        /// EndPoint and StartPoint are independent strings; nothing here parses them or checks that
        /// one comes before the other.
        /// </summary>
        private string _EndPoint;
        [DataMember]
        public string EndPoint
        {
            get { return _EndPoint; }
            set { _EndPoint = value; RaisePropertyChanged("EndPoint"); }
        }
        private string _F_BBMB_ZJ;
        [DataMember]
        public string F_BBMB_ZJ
        {
            get { return _F_BBMB_ZJ; }
            set { _F_BBMB_ZJ = value; RaisePropertyChanged("F_BBMB_ZJ"); }
        }
        private string _FooterCategory;
        [DataMember]
        public string FooterCategory
        {
            get { return _FooterCategory; }
            set { _FooterCategory = value; RaisePropertyChanged("FooterCategory"); }
        }
        private string _FooterText;
        [DataMember]
        public string FooterText
        {
            get { return _FooterText; }
            set { _FooterText = value; RaisePropertyChanged("FooterText"); }
        }
        private string _HeaderName;
        [DataMember]
        public string HeaderName
        {
            get { return _HeaderName; }
            set { _HeaderName = value; RaisePropertyChanged("HeaderName"); }
        }
        /// <summary>
        /// HeaderWidth and MaxLength are short?, so each holds at most 32767 or null. Assigning a
        /// larger int needs a cast that wraps in an unchecked context, so 33000 becomes -32536.
        /// </summary>
        private short? _HeaderWidth;
        [DataMember]
        public short? HeaderWidth
        {
            get { return _HeaderWidth; }
            set { _HeaderWidth = value; RaisePropertyChanged("HeaderWidth"); }
        }
        private short? _MaxLength;
        [DataMember]
        public short? MaxLength
        {
            get { return _MaxLength; }
            set { _MaxLength = value; RaisePropertyChanged("MaxLength"); }
        }
        private string _ModelName;
        [DataMember]
        public string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; RaisePropertyChanged("ModelName"); }
        }
        /// <summary>
        /// Nothing here keeps SequenceNumber unique, so two styles may share a number, and a
        /// default-comparer sort puts null entries ahead of any number.
        /// </summary>
        private int? _SequenceNumber;
        [DataMember]
        public int? SequenceNumber
        {
            get { return _SequenceNumber; }
            set { _SequenceNumber = value; RaisePropertyChanged("SequenceNumber"); }
        }
        private string _StartPoint;
        [DataMember]
        public string StartPoint
        {
            get { return _StartPoint; }
            set { _StartPoint = value; RaisePropertyChanged("StartPoint"); }
        }
        private string _SustainingControl;
        [DataMember]
        public string SustainingControl
        {
            get { return _SustainingControl; }
            set { _SustainingControl = value; RaisePropertyChanged("SustainingControl"); }
        }
        private string _TextFormatting;
        [DataMember]
        public string TextFormatting
        {
            get { return _TextFormatting; }
            set { _TextFormatting = value; RaisePropertyChanged("TextFormatting"); }
        }
        /// <summary>
        /// With no Name on the DataMember attributes, serialized member names keep this exact mixed
        /// casing, such as DECIMALDIGITS beside HeaderName. Name matching during deserialization is
        /// case-sensitive.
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
