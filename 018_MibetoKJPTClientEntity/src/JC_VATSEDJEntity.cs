/*
 * Holds one record as change-notifying properties: Description, an int ID and string lines L1 to
 * L6. Every setter assigns its backing field and then calls the inherited RaisePropertyChanged
 * with the matching property name. Because the field is written first, the property returns the
 * updated value while the notification runs. Nothing here checks, converts or links the values.
 */
using System;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATSEDJEntity : BaseEntity
    {
        private String _Description;

        public String Description
        {
            get { return _Description; }
            set
            {  
                _Description = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// A value type with default 0, so unlike the string lines it can never be null.
        /// </summary>
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set
            {  
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// The lines are plain strings, so numeric values arrive already formatted. An empty string
        /// and null are kept distinct.
        /// </summary>
        private string _L1;

        public string L1
        {
            get { return _L1; }
            set
            {  
                _L1 = value;
                RaisePropertyChanged("L1");
            }
        }

        private string _L2;

        public string L2
        {
            get { return _L2; }
            set
            {  
                _L2 = value;
                RaisePropertyChanged("L2");
            }
        }

        private string _L3;

        public string L3
        {
            get { return _L3; }
            set
            {  
                _L3 = value;
                RaisePropertyChanged("L3");
            }
        }

        private string _L4;

        public string L4
        {
            get { return _L4; }
            set
            {  
                _L4 = value;
                RaisePropertyChanged("L4");
            }
        }

        private string _L5;

        public string L5
        {
            get { return _L5; }
            set
            {  
                _L5 = value;
                RaisePropertyChanged("L5");
            }
        }

        private string _L6;

        public string L6
        {
            get { return _L6; }
            set
            {  
                _L6 = value;
                RaisePropertyChanged("L6");
            }
        }

    }
}
