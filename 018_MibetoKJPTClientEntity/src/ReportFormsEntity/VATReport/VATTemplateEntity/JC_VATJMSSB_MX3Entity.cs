/*
 * Holds one row as change-notifying properties: Description, an int ID and string lines L1 to L7.
 * Each setter writes its backing field and then calls the inherited RaisePropertyChanged with the
 * property's exact name, so the getter already returns the new value during that call. No setter
 * validates, compares or cross-updates values. Assigning the same text again still notifies.
 */
using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity
{
    public class JC_VATJMSSB_MX3Entity : BaseEntity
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
        /// A new instance has ID 0 and null strings until they are set.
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
                // The name string is passed as written and never checked against the property, so
                // renaming L1 means changing "L1" here as well.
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

        /// <summary>
        /// Text only, so any numeric content is neither parsed nor rounded.
        /// </summary>
        private string _L7;

        public string L7
        {
            get { return _L7; }
            set
            {  
                _L7 = value;
                RaisePropertyChanged("L7");
            }
        }

    }
}
