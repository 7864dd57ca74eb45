/*
 * Holds one record as change-notifying properties: Description, an int ID, string lines L1 to L5,
 * and the strings JZJTBNLJ and YBXMBNLJ. Each setter writes its backing field first and then calls
 * RaisePropertyChanged with the property's name, so the getter already returns the new value
 * during that call. Every assignment raises the notification, including one that repeats the
 * current value. Null or empty text is stored exactly as given.
 */
using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATMasterEntity : BaseEntity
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
        /// Defaults to 0 on a new instance, whereas every string property here defaults to null.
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

        private string _JZJTBNLJ;

        public string JZJTBNLJ
        {
            get { return _JZJTBNLJ; }
            set
            {  
                // Stored as text, not a number, so assigning it does no parsing or rounding. Any
                // arithmetic involving the other lines happens outside this class.
                _JZJTBNLJ = value;
                RaisePropertyChanged("JZJTBNLJ");
            }
        }

        /// <summary>
        /// Independent of JZJTBNLJ. Setting one never updates the other.
        /// </summary>
        private string _YBXMBNLJ;

        public string YBXMBNLJ
        {
            get { return _YBXMBNLJ; }
            set
            {  
                _YBXMBNLJ = value;
                RaisePropertyChanged("YBXMBNLJ");
            }
        }

    }
}
