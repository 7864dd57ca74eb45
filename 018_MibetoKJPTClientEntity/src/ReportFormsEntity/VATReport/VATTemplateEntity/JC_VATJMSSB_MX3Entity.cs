using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity
{
    /// <summary>
    /// Same shape as JC_VATJMSSB_MX2Entity, with seven text lines. It lives in a different
    /// namespace, so the two types are distinct and cannot be used in place of each other.
    /// </summary>
    public class JC_VATJMSSB_MX3Entity : BaseEntity
    {
        /// <summary>
        /// Null until assigned. The setter accepts null and still raises the notification.
        /// </summary>
        private String _Description;

        public String Description
        {
            get { return _Description; }
            set
            {  
                _Description = value;
                // A renamed property also needs this literal updated, or bindings stop receiving
                // changes.
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// Value-type ID that starts at 0.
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
        /// Stored as text with no format or range check. Whatever is typed in is kept.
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
