/*
 * Holds one record of four string values, a nullable int ID and a ZJ string as a [Serializable]
 * BaseEntity. Each setter stores the value and then calls RaisePropertyChanged with its property
 * name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJDCLSCQYXSQKTJBEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        private System.String _CPXH;
        /// <summary>
        /// This stays null until it is assigned, and the setter checks neither for duplicates nor
        /// for a positive value.
        /// </summary>
        private System.Nullable<int> _ID;
        private System.String _PJXSJG;
        private System.String _XSSL;
        private System.String _XSSR;
        public System.String CPXH { get { return _CPXH; } set { _CPXH = value; RaisePropertyChanged("CPXH"); } }
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String PJXSJG { get { return _PJXSJG; } set { _PJXSJG = value; RaisePropertyChanged("PJXSJG"); } }
        public System.String XSSL { get { return _XSSL; } set { _XSSL = value; RaisePropertyChanged("XSSL"); } }
        public System.String XSSR { get { return _XSSR; } set { _XSSR = value; RaisePropertyChanged("XSSR"); } }
    }
}
