/*
 * Holds one record of eight string values and an int ID as a [Serializable] BaseEntity. Unlike
 * most entities here, ZJ is an ordinary _ZJ backing field listed with the rest. Each setter stores
 * its value and then calls RaisePropertyChanged with its property name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJSMSSBB_MX1Entity : BaseEntity
    {
        private System.String _BQFSE;
        private System.String _BQSJDJSE;
        private System.String _BQYDJSE;
        /// <summary>
        /// This is a plain int that defaults to 0, so there is no null state to mark an unassigned
        /// row.
        /// </summary>
        private int _ID;
        private System.String _JSXZDM;
        private System.String _JSXZMC;
        private System.String _QCYE;
        private System.String _QMYE;
        /// <summary>
        /// Because ZJ is stored under _ZJ, its serialized field name differs from that of entities
        /// that keep ZJ in a field named zj.
        /// </summary>
        private System.String _ZJ;
        public System.String BQFSE { get { return _BQFSE; } set { _BQFSE = value; RaisePropertyChanged("BQFSE"); } }
        public System.String BQSJDJSE { get { return _BQSJDJSE; } set { _BQSJDJSE = value; RaisePropertyChanged("BQSJDJSE"); } }
        public System.String BQYDJSE { get { return _BQYDJSE; } set { _BQYDJSE = value; RaisePropertyChanged("BQYDJSE"); } }
        public int ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JSXZDM { get { return _JSXZDM; } set { _JSXZDM = value; RaisePropertyChanged("JSXZDM"); } }
        public System.String JSXZMC { get { return _JSXZMC; } set { _JSXZMC = value; RaisePropertyChanged("JSXZMC"); } }
        public System.String QCYE { get { return _QCYE; } set { _QCYE = value; RaisePropertyChanged("QCYE"); } }
        public System.String QMYE { get { return _QMYE; } set { _QMYE = value; RaisePropertyChanged("QMYE"); } }
        public System.String ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
    }
}
