/*
 * Holds one record of eight string values, ZJ included as a regular field, and an int ID as a
 * [Serializable] BaseEntity. Every setter writes its field and then raises a notification named
 * after the property.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJSMSSBB_MX2Entity : BaseEntity
    {
        /// <summary>
        /// This is an int ID, so an unassigned instance reads 0.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The values are kept as text, and this class computes no relation between them, so any
        /// totals must be worked out by the caller.
        /// </summary>
        private System.String _JXSE;
        private System.String _KCHMSXSE;
        private System.String _MSE;
        private System.String _MSXZDM;
        private System.String _MSXZMC;
        private System.String _MZXSE;
        private System.String _SJKCJE;
        private System.String _ZJ;
        public int ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JXSE { get { return _JXSE; } set { _JXSE = value; RaisePropertyChanged("JXSE"); } }
        public System.String KCHMSXSE { get { return _KCHMSXSE; } set { _KCHMSXSE = value; RaisePropertyChanged("KCHMSXSE"); } }
        public System.String MSE { get { return _MSE; } set { _MSE = value; RaisePropertyChanged("MSE"); } }
        public System.String MSXZDM { get { return _MSXZDM; } set { _MSXZDM = value; RaisePropertyChanged("MSXZDM"); } }
        public System.String MSXZMC { get { return _MSXZMC; } set { _MSXZMC = value; RaisePropertyChanged("MSXZMC"); } }
        public System.String MZXSE { get { return _MZXSE; } set { _MZXSE = value; RaisePropertyChanged("MZXSE"); } }
        public System.String SJKCJE { get { return _SJKCJE; } set { _SJKCJE = value; RaisePropertyChanged("SJKCJE"); } }
        public System.String ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
    }
}
