using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Withholding row with ten text lines and a business-item description. BusinessItemDescription
    /// is declared between Line9 and Line10, but declaration order has no effect on binding.
    /// </summary>
    public class WithholdingDetailEntity : BaseEntity
    {
        private String _Description;

        public String Description
        {
            get { return _Description; }
            set
            {  
                // Each assignment notifies listeners, even if the value is unchanged.
                _Description = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// An int ID, so it is 0 until loaded.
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
        /// All lines are unvalidated strings. Callers that total them must handle null and
        /// non-numeric text.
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

        private string _Line7;

        public string Line7
        {
            get { return _Line7; }
            set
            {  
                _Line7 = value;
                RaisePropertyChanged("Line7");
            }
        }

        private string _Line8;

        public string Line8
        {
            get { return _Line8; }
            set
            {  
                _Line8 = value;
                RaisePropertyChanged("Line8");
            }
        }

        private string _Line9;

        public string Line9
        {
            get { return _Line9; }
            set
            {  
                _Line9 = value;
                RaisePropertyChanged("Line9");
            }
        }

        /// <summary>
        /// Free text, separate from Description. Neither is derived from the other.
        /// </summary>
        private string _BusinessItemDescription;

        public string BusinessItemDescription
        {
            get { return _BusinessItemDescription; }
            set
            {  
                _BusinessItemDescription = value;
                RaisePropertyChanged("BusinessItemDescription");
            }
        }

        /// <summary>
        /// Listed last, but it is an ordinary line that is notified under the name "Line10".
        /// </summary>
        private string _Line10;

        public string Line10
        {
            get { return _Line10; }
            set
            {  
                _Line10 = value;
                // The literal must match the property name exactly for bindings to refresh.
                RaisePropertyChanged("Line10");
            }
        }

    }
}
