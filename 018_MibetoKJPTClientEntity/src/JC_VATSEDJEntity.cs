using System;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Record with six text lines. It has no Line7, unlike the two schedule records above.
    /// </summary>
    public class JC_VATSEDJEntity : BaseEntity
    {
        private String _Description;

        public String Description
        {
            get { return _Description; }
            set
            {  
                // The value is assigned before the event is raised. Handlers reading the property
                // therefore see the new value.
                _Description = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// Defaults to 0.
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
        /// Raw text. Null, empty and malformed values are accepted without a check.
        /// </summary>
        private string _Line1;

        public string Line1
        {
            get { return _Line1; }
            set
            {  
                _Line1 = value;
                RaisePropertyChanged("Line1");
            }
        }

        private string _Line2;

        public string Line2
        {
            get { return _Line2; }
            set
            {  
                _Line2 = value;
                RaisePropertyChanged("Line2");
            }
        }

        private string _Line3;

        public string Line3
        {
            get { return _Line3; }
            set
            {  
                _Line3 = value;
                RaisePropertyChanged("Line3");
            }
        }

        private string _Line4;

        public string Line4
        {
            get { return _Line4; }
            set
            {  
                _Line4 = value;
                RaisePropertyChanged("Line4");
            }
        }

        private string _Line5;

        public string Line5
        {
            get { return _Line5; }
            set
            {  
                _Line5 = value;
                RaisePropertyChanged("Line5");
            }
        }

        private string _Line6;

        public string Line6
        {
            get { return _Line6; }
            set
            {  
                _Line6 = value;
                RaisePropertyChanged("Line6");
            }
        }

    }
}
