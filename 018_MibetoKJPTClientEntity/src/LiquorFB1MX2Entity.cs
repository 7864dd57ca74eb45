/*
 * A row of string values plus a small selection table, DESLList, which the constructor fills with
 * two entries whose keys equal their values. DESLKey and DESLValue are separate strings with their
 * own notifications. Nothing looks one up from the other or checks that the key exists in
 * DESLList. Each setter stores its value and calls RaisePropertyChanged with the property's name,
 * even for an unchanged value.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class LiquorFB1MX2Entity : BaseEntity
    {
        /// <summary>
        /// Public backing field for DESLList; replacing it directly skips the "DESLList"
        /// notification.
        /// </summary>
        public Dictionary<string, string> desllist;
        private string deslvalue;
        private string deslkey;

        public LiquorFB1MX2Entity()
        {
            // The list notification fires when the empty dictionary is assigned, and the two Add
            // calls after it raise nothing. Because key and text are identical, choosing by key or
            // by value yields "220" or "250" either way.
            DESLList = new Dictionary<string, string>();
            DESLList.Add("220", "220");
            DESLList.Add("250", "250");
        }

        public Dictionary<string, string> DESLList
        {
            get
            {
                return desllist;
            }
            set
            {
                desllist = value;
                RaisePropertyChanged("DESLList");
            }
        }

        public string DESLValue
        {
            get
            {
                return deslvalue;
            }
            set
            {
                deslvalue = value;
                RaisePropertyChanged("DESLValue");
            }
        }
        public string DESLKey
        {
            get
            {
                return deslkey;
            }
            set
            {
                deslkey = value;
                RaisePropertyChanged("DESLKey");
            }
        }



        /// <summary>
        /// Fields for the second group of properties below; none of them interacts with the DESL
        /// members above.
        /// </summary>
        private string _DJ;
        private string _HM;
        private Nullable<int> _ID;
        private string _KPRQ;
        private string _SL;
        private string zj;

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
