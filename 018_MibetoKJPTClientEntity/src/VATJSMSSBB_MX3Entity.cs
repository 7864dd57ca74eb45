/*
 * Holds one record of seven string values and an int ID as a [Serializable] BaseEntity. It shares
 * JXSE, KCHMSXSE, MSE, MZXSE, SJKCJE and ZJ with VATJSMSSBB_MX2Entity and adds XM; each setter
 * stores its value and then notifies by name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJSMSSBB_MX3Entity : BaseEntity
    {
        private int _ID;
        private System.String _JXSE;
        private System.String _KCHMSXSE;
        private System.String _MSE;
        private System.String _MZXSE;
        private System.String _SJKCJE;
        public int ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JXSE { get { return _JXSE; } set { _JXSE = value; RaisePropertyChanged("JXSE"); } }
        public System.String KCHMSXSE { get { return _KCHMSXSE; } set { _KCHMSXSE = value; RaisePropertyChanged("KCHMSXSE"); } }
        public System.String MSE { get { return _MSE; } set { _MSE = value; RaisePropertyChanged("MSE"); } }
        public System.String MZXSE { get { return _MZXSE; } set { _MZXSE = value; RaisePropertyChanged("MZXSE"); } }
        public System.String SJKCJE { get { return _SJKCJE; } set { _SJKCJE = value; RaisePropertyChanged("SJKCJE"); } }
        /// <summary>
        /// XM and ZJ are declared next to their properties instead of with the other fields, and
        /// this placement does not change how the setters behave.
        /// </summary>
        private System.String _XM;
        public System.String XM { get { return _XM; } set { _XM = value; RaisePropertyChanged("XM"); } }
        private System.String _ZJ;
        public System.String ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
    }
}
