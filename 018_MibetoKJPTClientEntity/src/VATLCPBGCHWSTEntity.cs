/*
 * Holds one record of ten string values, a nullable int ID and ZJ as a [Serializable] BaseEntity.
 * Each setter writes its field and then calls RaisePropertyChanged with the property name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATLCPBGCHWSTEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        private System.String _CPMC;
        private System.String _HLCPMC;
        private System.Nullable<int> _ID;
        /// <summary>
        /// L1 through L8 are eight numbered string columns with identical setters. A ninth column
        /// would need its own field, property and name literal, since nothing generates them.
        /// </summary>
        private System.String _L1;
        private System.String _L2;
        private System.String _L3;
        private System.String _L4;
        private System.String _L5;
        private System.String _L6;
        private System.String _L7;
        private System.String _L8;
        /// <summary>
        /// Values are stored as given, null and empty included, with no parsing.
        /// </summary>
        public System.String CPMC { get { return _CPMC; } set { _CPMC = value; RaisePropertyChanged("CPMC"); } }
        public System.String HLCPMC { get { return _HLCPMC; } set { _HLCPMC = value; RaisePropertyChanged("HLCPMC"); } }
        /// <summary>
        /// This is nullable, so null marks an ID that was never assigned.
        /// </summary>
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String L1 { get { return _L1; } set { _L1 = value; RaisePropertyChanged("L1"); } }
        public System.String L2 { get { return _L2; } set { _L2 = value; RaisePropertyChanged("L2"); } }
        public System.String L3 { get { return _L3; } set { _L3 = value; RaisePropertyChanged("L3"); } }
        public System.String L4 { get { return _L4; } set { _L4 = value; RaisePropertyChanged("L4"); } }
        public System.String L5 { get { return _L5; } set { _L5 = value; RaisePropertyChanged("L5"); } }
        public System.String L6 { get { return _L6; } set { _L6 = value; RaisePropertyChanged("L6"); } }
        public System.String L7 { get { return _L7; } set { _L7 = value; RaisePropertyChanged("L7"); } }
        public System.String L8 { get { return _L8; } set { _L8 = value; RaisePropertyChanged("L8"); } }
    }
}
