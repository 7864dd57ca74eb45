/*
 * Seven bindable values: a nullable integer ID and six strings, including BZ and PM. Each setter
 * stores its value and then calls RaisePropertyChanged with the property's name, even if the value
 * is unchanged. There are no defaults, derived values or checks, so every string starts as null.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
   public class LiquorFB4Entity:BaseEntity
    {
        private string _BZ;
        private string _CCJG;
        private string _GG;
        /// <summary>
        /// Long field and property name; the notification literal "HDXFSZDJSJG" must stay identical
        /// to the property name when either is edited.
        /// </summary>
        private string _HDXFSZDJSJG;
        private Nullable<int> _ID;
        private string _PM;
        /// <summary>
        /// Underscored backing field, where several sibling classes use lowercase zj; the
        /// notification name is "ZJ" in both cases.
        /// </summary>
        private string _ZJ;

        public string BZ
        {
            get
            {
                return _BZ;
            }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }
        public string CCJG
        {
            get
            {
                return _CCJG;
            }
            set
            {
                _CCJG = value;
                RaisePropertyChanged("CCJG");
            }
        }
        public string GG
        {
            get
            {
                return _GG;
            }
            set
            {
                _GG = value;
                RaisePropertyChanged("GG");
            }
        }
        public string HDXFSZDJSJG
        {
            get
            {
                return _HDXFSZDJSJG;
            }
            set
            {
                _HDXFSZDJSJG = value;
                RaisePropertyChanged("HDXFSZDJSJG");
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

        public string PM
        {
            get
            {
                return _PM;
            }
            set
            {
                _PM = value;
                RaisePropertyChanged("PM");
            }
        }
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
