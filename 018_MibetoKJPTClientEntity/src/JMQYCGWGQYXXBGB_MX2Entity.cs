/*
 * A row of the second detail section, using the same store-then-RaisePropertyChanged setter
 * pattern as the first but with no dictionary property.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 居民企业参股外国企业信息报告表 明细二
    /// </summary>
    public class JMQYCGWGQYXXBGB_MX2Entity : BaseEntity
    {
        private int? _ID;
        /// <summary>
        /// ID is int? and stays null until assigned.
        /// </summary>
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private string _ZGJMGRXM;
        public string ZGJMGRXM { get { return _ZGJMGRXM; } set { _ZGJMGRXM = value; RaisePropertyChanged("ZGJMGRXM"); } }
        private string _ZGJNCZD;
        public string ZGJNCZD { get { return _ZGJNCZD; } set { _ZGJNCZD = value; RaisePropertyChanged("ZGJNCZD"); } }
        private string _ZJZLKey;
        /// <summary>
        /// ZJZLKey and ZJZLValue are set separately; nothing derives one from the other.
        /// </summary>
        public string ZJZLKey { get { return _ZJZLKey; } set { _ZJZLKey = value; RaisePropertyChanged("ZJZLKey"); } }
        private string _ZJZLValue;
        public string ZJZLValue { get { return _ZJZLValue; } set { _ZJZLValue = value; RaisePropertyChanged("ZJZLValue"); } }
        private string _SFSBH;
        public string SFSBH { get { return _SFSBH; } set { _SFSBH = value; RaisePropertyChanged("SFSBH"); } }
        private string _ZW;
        public string ZW { get { return _ZW; } set { _ZW = value; RaisePropertyChanged("ZW"); } }
        private string _RZRQ_Q;
        /// <summary>
        /// Both RZRQ values are strings, so nothing checks that RZRQ_Q comes before RZRQ_Z or that
        /// either is a valid date.
        /// </summary>
        public string RZRQ_Q { get { return _RZRQ_Q; } set { _RZRQ_Q = value; RaisePropertyChanged("RZRQ_Q"); } }
        private string _RZRQ_Z;
        public string RZRQ_Z { get { return _RZRQ_Z; } set { _RZRQ_Z = value; RaisePropertyChanged("RZRQ_Z"); } }
    }
}
