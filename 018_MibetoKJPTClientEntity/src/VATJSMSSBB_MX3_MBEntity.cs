/*
 * Holds the same eight properties as VATJSMSSBB_MX3Entity, as a [Serializable] BaseEntity, except
 * that ID is a string here. Each setter stores its value and then calls RaisePropertyChanged with
 * its name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJSMSSBB_MX3_MBEntity : BaseEntity
    {
        /// <summary>
        /// Because ID is a string, copying it to or from the int ID of VATJSMSSBB_MX3Entity needs
        /// an explicit conversion, and an empty or non-numeric ID is accepted here as is.
        /// </summary>
        private System.String _ID;
        private System.String _JXSE;
        private System.String _KCHMSXSE;
        private System.String _MSE;
        private System.String _MZXSE;
        private System.String _SJKCJE;
        private System.String _XM;
        private System.String _ZJ;
        public System.String ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JXSE { get { return _JXSE; } set { _JXSE = value; RaisePropertyChanged("JXSE"); } }
        public System.String KCHMSXSE { get { return _KCHMSXSE; } set { _KCHMSXSE = value; RaisePropertyChanged("KCHMSXSE"); } }
        public System.String MSE { get { return _MSE; } set { _MSE = value; RaisePropertyChanged("MSE"); } }
        public System.String MZXSE { get { return _MZXSE; } set { _MZXSE = value; RaisePropertyChanged("MZXSE"); } }
        public System.String SJKCJE { get { return _SJKCJE; } set { _SJKCJE = value; RaisePropertyChanged("SJKCJE"); } }
        public System.String XM { get { return _XM; } set { _XM = value; RaisePropertyChanged("XM"); } }
        public System.String ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
    }
}
