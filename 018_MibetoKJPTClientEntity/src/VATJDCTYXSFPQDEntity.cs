/*
 * Holds one record of six string values, a nullable int ID and a ZJ string as a [Serializable]
 * BaseEntity. Every setter assigns its field and then calls RaisePropertyChanged with the
 * property's name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJDCTYXSFPQDEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        /// <summary>
        /// Every value field is a string, so any numeric column is stored as text, and formatting
        /// or validation is left to the code that fills it.
        /// </summary>
        private System.String _CJHMHJDCLSBDM;
        private System.String _CPXH;
        private System.String _FPDM;
        private System.String _FPHM;
        /// <summary>
        /// This is nullable, so a new record's ID stays null rather than 0.
        /// </summary>
        private System.Nullable<int> _ID;
        private System.String _JSHJJE;
        private System.String _SCQYMC;
        public System.String CJHMHJDCLSBDM { get { return _CJHMHJDCLSBDM; } set { _CJHMHJDCLSBDM = value; RaisePropertyChanged("CJHMHJDCLSBDM"); } }
        public System.String CPXH { get { return _CPXH; } set { _CPXH = value; RaisePropertyChanged("CPXH"); } }
        public System.String FPDM { get { return _FPDM; } set { _FPDM = value; RaisePropertyChanged("FPDM"); } }
        public System.String FPHM { get { return _FPHM; } set { _FPHM = value; RaisePropertyChanged("FPHM"); } }
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JSHJJE { get { return _JSHJJE; } set { _JSHJJE = value; RaisePropertyChanged("JSHJJE"); } }
        public System.String SCQYMC { get { return _SCQYMC; } set { _SCQYMC = value; RaisePropertyChanged("SCQYMC"); } }
    }
}
