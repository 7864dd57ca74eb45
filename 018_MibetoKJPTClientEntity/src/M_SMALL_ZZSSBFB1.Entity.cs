/*
 * Keeps one row of string amounts (BQFSE, BQKCE, QCYE, QMYE, ZJ) plus a nullable ID. Every setter
 * stores the value and then raises a change named after the property. No setter touches another
 * field.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1Entity : BaseEntity
    {
        /// <summary>
        /// Null, empty strings and non-numeric text are all accepted as-is.
        /// </summary>
        private string _BQFSE;
        public string BQFSE
        {
            get { return _BQFSE; }
            set { _BQFSE = value; RaisePropertyChanged("BQFSE"); }
        }

        private string _BQKCE;
        public string BQKCE
        {
            get { return _BQKCE; }
            set { _BQKCE = value; RaisePropertyChanged("BQKCE"); }
        }

        /// <summary>
        /// Nullable&lt;int&gt;, so the default is null. Reading ID.Value while it is null throws
        /// InvalidOperationException.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _QCYE;
        public string QCYE
        {
            get { return _QCYE; }
            set { _QCYE = value; RaisePropertyChanged("QCYE"); }
        }

        private string _QMYE;
        public string QMYE
        {
            get { return _QMYE; }
            set { _QMYE = value; RaisePropertyChanged("QMYE"); }
        }

        /// <summary>
        /// ZJ is set by callers. It is not recalculated when the balances or period amounts
        /// change.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
