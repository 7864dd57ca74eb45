using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Main-return record with five lines plus two named amounts. Every setter raises
    /// PropertyChanged under the matching name.
    /// </summary>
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
        /// Starts at 0 because int cannot be null.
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
        /// Lines are strings. Any arithmetic on them has to parse them elsewhere, and it has to
        /// cope with null and empty values.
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

        /// <summary>
        /// A text amount, not a number, so "1,000" and "1000" are both kept as they are written.
        /// </summary>
        private string _CarryForwardAmount;

        public string CarryForwardAmount
        {
            get { return _CarryForwardAmount; }
            set
            {  
                _CarryForwardAmount = value;
                // The name literal must track the property name exactly.
                RaisePropertyChanged("CarryForwardAmount");
            }
        }

        /// <summary>
        /// Independent of CarryForwardAmount. Setting one never updates the other.
        /// </summary>
        private string _GeneralItemAmount;

        public string GeneralItemAmount
        {
            get { return _GeneralItemAmount; }
            set
            {  
                _GeneralItemAmount = value;
                RaisePropertyChanged("GeneralItemAmount");
            }
        }

    }
}
