/*
 * Holds one flat record of six string values, an int ID and a ZJ string as a [Serializable]
 * BaseEntity. Each setter stores the value and then raises a change notification named after the
 * property.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATHZTYCDD_MX2Entity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        /// <summary>
        /// All values are kept as raw text: no parsing, trimming or range check happens here, so a
        /// non-numeric string is stored exactly as given.
        /// </summary>
        private System.String _BQFSJX;
        private System.String _BQSJDKE;
        private System.String _FZCSS;
        private int _ID;
        private System.String _MSHWY;
        private System.String _QT;
        private System.String _XJ;
        public System.String BQFSJX { get { return _BQFSJX; } set { _BQFSJX = value; RaisePropertyChanged("BQFSJX"); } }
        public System.String BQSJDKE { get { return _BQSJDKE; } set { _BQSJDKE = value; RaisePropertyChanged("BQSJDKE"); } }
        public System.String FZCSS { get { return _FZCSS; } set { _FZCSS = value; RaisePropertyChanged("FZCSS"); } }
        public int ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String MSHWY { get { return _MSHWY; } set { _MSHWY = value; RaisePropertyChanged("MSHWY"); } }
        public System.String QT { get { return _QT; } set { _QT = value; RaisePropertyChanged("QT"); } }
        public System.String XJ { get { return _XJ; } set { _XJ = value; RaisePropertyChanged("XJ"); } }
    }
}
