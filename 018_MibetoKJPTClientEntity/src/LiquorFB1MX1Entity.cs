/*
 * Same shape as CigaretteZBMX2Entity: ID, NR, Project and ZJ, each setter assigning and then
 * calling RaisePropertyChanged with its own name. No value depends on another, and none is checked
 * on assignment.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class LiquorFB1MX1Entity : BaseEntity
    {
        private Nullable<int> _ID;
        private string _NR;
        private string _Project;
        private string zj;
       
        /// <summary>
        /// Nullable; a fresh instance reports null here until a caller sets it.
        /// </summary>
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
