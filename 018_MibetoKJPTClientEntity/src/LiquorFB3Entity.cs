/*
 * A row of string values with a nullable integer ID, bound through setters that assign and then
 * call RaisePropertyChanged with the property's name. No value is derived from another and none is
 * validated, so a caller filling HJ must compute it elsewhere. A repeated assignment of the same
 * text still raises a notification.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class LiquorFB3Entity : BaseEntity
    {
        private string _HJ;
        private Nullable<int> _ID;
        private string _JJ;
        private string _LSBJ;
        private string _PJ220;
        private string _PJ250;
        /// <summary>
        /// A single Project, where LiquorFB2Entity has Project1 and Project2. Both classes share
        /// HJ, JJ, LSBJ, PJ220, PJ250, QTJ, SLBJ and ZJ, but only LiquorFB2Entity also has HEJI.
        /// </summary>
        private string _Project;
        private string _QTJ;
        private string _SLBJ;
        private string zj;

        public string HJ
        {
            get
            {
                return _HJ;
            }
            set
            {
                _HJ = value;
                RaisePropertyChanged("HJ");
            }
        }
        /// <summary>
        /// Null on a new instance until a caller assigns it.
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
        public string JJ
        {
            get
            {
                return _JJ;
            }
            set
            {
                _JJ = value;
                RaisePropertyChanged("JJ");
            }
        }
        public string LSBJ
        {
            get
            {
                return _LSBJ;
            }
            set
            {
                _LSBJ = value;
                RaisePropertyChanged("LSBJ");
            }
        }
        public string PJ220
        {
            get
            {
                return _PJ220;
            }
            set
            {
                _PJ220 = value;
                RaisePropertyChanged("PJ220");
            }
        }
        public string PJ250
        {
            get
            {
                return _PJ250;
            }
            set
            {
                _PJ250 = value;
                RaisePropertyChanged("PJ250");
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
        public string QTJ
        {
            get
            {
                return _QTJ;
            }
            set
            {
                _QTJ = value;
                RaisePropertyChanged("QTJ");
            }
        }
        public string SLBJ
        {
            get
            {
                return _SLBJ;
            }
            set
            {
                _SLBJ = value;
                RaisePropertyChanged("SLBJ");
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
