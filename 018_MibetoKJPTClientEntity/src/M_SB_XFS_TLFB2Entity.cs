/*
 * Five bindable values: a nullable integer ID and the strings FJMSTL, JMSTL, XM and ZJ. Each
 * setter assigns and then calls RaisePropertyChanged with the property's name. There is no
 * constructor, so XM starts null here, while sibling classes preset it.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_XFS_TLFB2Entity:BaseEntity
    {
        /// <summary>
        /// FJMSTL and JMSTL are independent; setting one never changes or checks the other.
        /// </summary>
        private string _FJMSTL;
        private Nullable<int> _ID;
        private string _JMSTL;
        private string _XM;
        private string _ZJ;
        public string FJMSTL
        {
            get
            {
                return _FJMSTL;
            }
            set
            {
                _FJMSTL = value;
                RaisePropertyChanged("FJMSTL");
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
        public string JMSTL
        {
            get
            {
                return _JMSTL;
            }
            set
            {
                _JMSTL = value;
                RaisePropertyChanged("JMSTL");
            }
        }
        public string XM
        {
            get
            {
                return _XM;
            }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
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
