/*
 * A row of string values with a nullable integer ID, bound through setters that assign and then
 * call RaisePropertyChanged with the property's name. No setter compares old and new values, so
 * repeating an assignment still notifies. Every value is stored as given; none is parsed, checked
 * or computed from the others.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class ProductOilFB1Entity : BaseEntity
    {
        private string _CY;
        /// <summary>
        /// HJ is not calculated from CY, QY, RHY, RLY or SNY; the caller must set it, and it stays
        /// stale if those change.
        /// </summary>
        private string _HJ;
        private Nullable<int> _ID;
        private string _Project;
        private string _QY;
        private string _RHY;
        private string _RLY;
        private string _SNY;
        /// <summary>
        /// Lowercase backing field for ZJ; the notification string is "ZJ".
        /// </summary>
        private string zj;

        public string CY
        {
            get
            {
                return _CY;
            }
            set
            {
                _CY = value;
                RaisePropertyChanged("CY");
            }
        }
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
        public string QY
        {
            get
            {
                return _QY;
            }
            set
            {
                _QY = value;
                RaisePropertyChanged("QY");
            }
        }
        public string RHY
        {
            get
            {
                return _RHY;
            }
            set
            {
                _RHY = value;
                RaisePropertyChanged("RHY");
            }
        }
        public string RLY
        {
            get
            {
                return _RLY;
            }
            set
            {
                _RLY = value;
                RaisePropertyChanged("RLY");
            }
        }
        public string SNY
        {
            get
            {
                return _SNY;
            }
            set
            {
                _SNY = value;
                RaisePropertyChanged("SNY");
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
