/*
 * Holds one record of six string values, a nullable int ID and a ZJ string as a [Serializable]
 * BaseEntity. Each setter stores the value and then notifies with the property's name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJDCLJXQYXSMXBEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        private System.String _CLSBDM;
        private System.String _CPXH;
        /// <summary>
        /// This is nullable, so a fresh instance has a null ID rather than the 0 that the int ID of
        /// VATHZTYCDD_MX1Entity starts with.
        /// </summary>
        private System.Nullable<int> _ID;
        private System.String _JSJG;
        private System.String _NSRSBH;
        private System.String _QYMC;
        private System.String _XSDXMC;
        /// <summary>
        /// The name passed to RaisePropertyChanged is a string literal, so renaming a property
        /// means editing the literal as well.
        /// </summary>
        public System.String CLSBDM { get { return _CLSBDM; } set { _CLSBDM = value; RaisePropertyChanged("CLSBDM"); } }
        public System.String CPXH { get { return _CPXH; } set { _CPXH = value; RaisePropertyChanged("CPXH"); } }
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JSJG { get { return _JSJG; } set { _JSJG = value; RaisePropertyChanged("JSJG"); } }
        public System.String NSRSBH { get { return _NSRSBH; } set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); } }
        public System.String QYMC { get { return _QYMC; } set { _QYMC = value; RaisePropertyChanged("QYMC"); } }
        public System.String XSDXMC { get { return _XSDXMC; } set { _XSDXMC = value; RaisePropertyChanged("XSDXMC"); } }
    }
}
