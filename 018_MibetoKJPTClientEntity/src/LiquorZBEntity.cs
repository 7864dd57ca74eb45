/*
 * A row of string values with a nullable integer ID, each bound through a setter that assigns and
 * then calls RaisePropertyChanged with the property's name. No setter checks for an unchanged
 * value. YNSE and the other strings are stored as given; nothing here derives one value from
 * another or parses the text.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class LiquorZBEntity : BaseEntity
    {
        /// <summary>
        /// BLSLS and DZSL are plain strings with no link to each other or to XSE.
        /// </summary>
        private string _BLSLS;
        private string _DZSL;
        private Nullable<int> _ID;
        private string _Project;
        private string _XSE;
        private string _XSSL;
        private string _YNSE;
        /// <summary>
        /// Lowercase backing field for ZJ; the notification still uses "ZJ".
        /// </summary>
        private string zj;

        public string BLSLS
        {
            get
            {
                return _BLSLS;
            }
            set
            {
                _BLSLS = value;
                RaisePropertyChanged("BLSLS");
            }
        }
        public string DZSL
        {
            get
            {
                return _DZSL;
            }
            set
            {
                _DZSL = value;
                RaisePropertyChanged("DZSL");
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
        /// <summary>
        /// Declared after the properties rather than with the fields above. BBXMBM uses the same
        /// name and notification string as in LiquorJMSBMXEntity and M_SB_XFS_TLZBMX1Entity.
        /// </summary>
        private string _BBXMBM;

        public string  BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
    }
}
