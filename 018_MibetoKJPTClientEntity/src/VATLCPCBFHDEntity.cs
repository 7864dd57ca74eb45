/*
 * Holds one record of a CPMC string, four numbered string columns L1 to L4, a nullable int ID and
 * ZJ as a [Serializable] BaseEntity. Its setters store each value and then notify by property
 * name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATLCPCBFHDEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        private System.String _CPMC;
        private System.Nullable<int> _ID;
        /// <summary>
        /// These follow the same L-column layout as VATLCPBGCHWSTEntity but stop at L4, so code
        /// shared between the two must not reach L5 to L8 here.
        /// </summary>
        private System.String _L1;
        private System.String _L2;
        private System.String _L3;
        private System.String _L4;
        public System.String CPMC { get { return _CPMC; } set { _CPMC = value; RaisePropertyChanged("CPMC"); } }
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String L1 { get { return _L1; } set { _L1 = value; RaisePropertyChanged("L1"); } }
        public System.String L2 { get { return _L2; } set { _L2 = value; RaisePropertyChanged("L2"); } }
        public System.String L3 { get { return _L3; } set { _L3 = value; RaisePropertyChanged("L3"); } }
        public System.String L4 { get { return _L4; } set { _L4 = value; RaisePropertyChanged("L4"); } }
    }
}
