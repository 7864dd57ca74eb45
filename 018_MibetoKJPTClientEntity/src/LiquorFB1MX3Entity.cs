/*
 * A row of string values and a nullable integer ID, each exposed through a setter that assigns and
 * then calls RaisePropertyChanged with the property's name. No setter compares values, so
 * re-assigning the same text still notifies. Nothing is computed or checked, and null and empty
 * strings are stored unchanged.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class LiquorFB1MX3Entity : BaseEntity
    {
        /// <summary>
        /// A plain string here, while LiquorFB1MX2Entity splits the same name into DESLKey,
        /// DESLValue and a list. Copying between the two classes therefore means mapping DESL onto
        /// one of those.
        /// </summary>
        private string _DESL;
        private string _DJ;
        private string _HM;
        private Nullable<int> _ID;
        /// <summary>
        /// Stored as a string; no parsing or format check happens on assignment.
        /// </summary>
        private string _KPRQ;
        private string _Project;
        private string _SL;
        private string zj;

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
        public string DJ
        {
            get
            {
                return _DJ;
            }
            set
            {
                _DJ = value;
                RaisePropertyChanged("DJ");
            }
        }
        public string HM
        {
            get
            {
                return _HM;
            }
            set
            {
                _HM = value;
                RaisePropertyChanged("HM");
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
        public string KPRQ
        {
            get
            {
                return _KPRQ;
            }
            set
            {
                _KPRQ = value;
                RaisePropertyChanged("KPRQ");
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
        public string SL
        {
            get
            {
                return _SL;
            }
            set
            {
                _SL = value;
                RaisePropertyChanged("SL");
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
