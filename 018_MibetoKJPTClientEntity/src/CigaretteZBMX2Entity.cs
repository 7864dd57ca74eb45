/*
 * A row with a nullable integer ID and the strings NR, Project and ZJ. Each setter stores its
 * value and then calls RaisePropertyChanged with the matching name, even when the value is
 * unchanged. Nothing is validated, so null and empty strings are kept as given.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class CigaretteZBMX2Entity : BaseEntity
    {
        private Nullable<int> _ID;
        private string _NR;
        private string _Project;
        /// <summary>
        /// Lowercase backing field for ZJ; the notification still uses "ZJ".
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
                RaisePropertyChanged("ID");
            }
        }
        public string NR
        {
            get
            {
                return _NR;
            }
            set
            {
                _NR = value;
                RaisePropertyChanged("NR");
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
