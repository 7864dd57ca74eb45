/*
 * Mirrors the M_SMALL_ZZSSBFB1 row field for field: five string amounts and a nullable ID. Each is
 * set through a field write followed by RaisePropertyChanged with the property's name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBFB1MX2:实体类
    /// </summary>
    public class M_SMALL_ZZSSBFB1MX2Entity : BaseEntity
    {
        /// <summary>
        /// The literal passed to RaisePropertyChanged has to match the property name exactly,
        /// because nothing checks it at compile time.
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
        /// ZJ is stored, not summed from BQFSE, BQKCE, QCYE or QMYE, so callers must assign it.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
