/*
 * Carries one UserCustomPrintData record as a data contract of two bools and six strings, all
 * marked [DataMember]. Each setter assigns its private field and then calls the inherited
 * RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：UserCustomPrintData
    /// 实体类
    /// </summary>
    [DataContract]
    public class UserCustomPrintDataEntity : BaseEntity
    {
        /// <summary>
        /// Color and Landscape are non-nullable bools, so a new instance, or one deserialized
        /// without them, reads false and cannot express "not set".
        /// </summary>
        private bool _Color;
        [DataMember]
        public bool Color
        {
            get { return _Color; }
            set { _Color = value; RaisePropertyChanged("Color"); }
        }
        private bool _Landscape;
        [DataMember]
        public bool Landscape
        {
            get { return _Landscape; }
            set { _Landscape = value; RaisePropertyChanged("Landscape"); }
        }
        /// <summary>
        /// The four margins are strings, not numbers. Nothing here parses them, so the code that
        /// consumes them must convert them itself, and empty or null text reaches that code as
        /// stored.
        /// </summary>
        private string _MarginBottom;
        [DataMember]
        public string MarginBottom
        {
            get { return _MarginBottom; }
            set { _MarginBottom = value; RaisePropertyChanged("MarginBottom"); }
        }
        private string _MarginLeft;
        [DataMember]
        public string MarginLeft
        {
            get { return _MarginLeft; }
            set { _MarginLeft = value; RaisePropertyChanged("MarginLeft"); }
        }
        private string _MarginRight;
        [DataMember]
        public string MarginRight
        {
            get { return _MarginRight; }
            set { _MarginRight = value; RaisePropertyChanged("MarginRight"); }
        }
        private string _MarginTop;
        [DataMember]
        public string MarginTop
        {
            get { return _MarginTop; }
            set { _MarginTop = value; RaisePropertyChanged("MarginTop"); }
        }
        private string _ReportName;
        [DataMember]
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; RaisePropertyChanged("ReportName"); }
        }
        /// <summary>
        /// ZoomPercent is also a string: no range is enforced and no numeric parsing happens on
        /// assignment.
        /// </summary>
        private string _ZoomPercent;
        [DataMember]
        public string ZoomPercent
        {
            get { return _ZoomPercent; }
            set { _ZoomPercent = value; RaisePropertyChanged("ZoomPercent"); }
        }
    }
}
