using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Bindable record with a description, an ID and seven free-text lines. Each setter stores the
    /// value and then raises PropertyChanged under the property's own name.
    /// </summary>
    public class JC_VATJMSSB_MX2Entity : BaseEntity
    {
        /// <summary>
        /// Null until something assigns it. Nothing here sets a default.
        /// </summary>
        private String _Description;

        public String Description
        {
            get { return _Description; }
            set
            {  
                _Description = value;
                // This string must match the property name exactly. If it does not, bound controls
                // will not refresh.
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// Defaults to 0 until assigned, so 0 cannot be told apart from "not loaded".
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
        /// Line values are kept as raw text. Nothing here parses or checks them, so "", null and
        /// non-numeric input are all stored as given.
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

    }
}
