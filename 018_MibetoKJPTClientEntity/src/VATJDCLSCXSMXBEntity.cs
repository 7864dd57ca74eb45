/*
 * Holds one record of five string values, a nullable int ID and a ZJ string as a [Serializable]
 * BaseEntity. Each setter stores its value first and notifies second.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJDCLSCXSMXBEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        /// <summary>
        /// The setters raise a notification on every assignment, including when null or the
        /// unchanged value is written, because no comparison comes before the call.
        /// </summary>
        private System.String _CLSBDM;
        private System.String _CPXH;
        private System.String _GHFSBRH;
        /// <summary>
        /// This is nullable, so null means the ID was never assigned.
        /// </summary>
        private System.Nullable<int> _ID;
        private System.String _XSDXMC;
        private System.String _XSJG;
        public System.String CLSBDM { get { return _CLSBDM; } set { _CLSBDM = value; RaisePropertyChanged("CLSBDM"); } }
        public System.String CPXH { get { return _CPXH; } set { _CPXH = value; RaisePropertyChanged("CPXH"); } }
        public System.String GHFSBRH { get { return _GHFSBRH; } set { _GHFSBRH = value; RaisePropertyChanged("GHFSBRH"); } }
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String XSDXMC { get { return _XSDXMC; } set { _XSDXMC = value; RaisePropertyChanged("XSDXMC"); } }
        public System.String XSJG { get { return _XSJG; } set { _XSJG = value; RaisePropertyChanged("XSJG"); } }
    }
}
