/*
 * A row of string values with a nullable integer ID for data binding. Each setter assigns its
 * backing field and then calls RaisePropertyChanged with the property's name. There is no
 * comparison with the old value, so a repeated assignment still notifies. Values other than ID are
 * strings, and no parsing, rounding or range check happens here, so any text, empty string or null
 * is stored as given.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class CigaretteZBMX1Entity : BaseEntity
    {
        /// <summary>
        /// Left null until assigned, so a new instance carries no ID.
        /// </summary>
        private Nullable<int> _ID;
        private string _Project;
        private string _DESL;
        private string _SYSL;
        private string _ZSPMDM;
        private string _XSE;
        private string _XSSL;
        private string _YNSE;
        /// <summary>
        /// Lowercase backing field for ZJ; the notification string is still "ZJ", matching the
        /// property.
        /// </summary>
        private string zj;

        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                // The literal is the only link to the property name, so renaming ID without
                // changing this string raises a name that no longer exists.
                RaisePropertyChanged("ID");
            }
        }
        public string Project
        {
            get
            {
                return _Project;
            }
            set
            {
                _Project = value;
                RaisePropertyChanged("Project");
            }
        }
        public string DESL
        {
            get
            {
                return _DESL;
            }
            set
            {
                _DESL = value;
                RaisePropertyChanged("DESL");
            }
        }
        public string SYSL
        {
            get
            {
                return _SYSL;
            }
            set
            {
                _SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }
        public string ZSPMDM
        {
            get
            {
                return _ZSPMDM;
            }
            set
            {
                _ZSPMDM = value;
                RaisePropertyChanged("ZSPMDM");
            }
        }
        public string XSE
        {
            get
            {
                return _XSE;
            }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        public string XSSL
        {
            get
            {
                return _XSSL;
            }
            set
            {
                _XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }
        public string YNSE
        {
            get
            {
                return _YNSE;
            }
            set
            {
                _YNSE = value;
                RaisePropertyChanged("YNSE");
            }
        }
        public string ZJ
        {
            get
            {
                return zj;
            }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
