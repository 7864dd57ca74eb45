/*
 * Holds one row as change-notifying properties: a string ZJ, an int ID, and seven string lines L1
 * to L7. Each setter writes its backing field and then passes the property's own name to the
 * inherited RaisePropertyChanged. The field is written first, so the property already returns the
 * new value when that call runs. No property reads or updates another. No setter validates, trims
 * or compares the incoming value.
 */
using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    public class JC_VATJMSSB_MX2Entity : BaseEntity
    {
        private String _ZJ;

        public String ZJ
        {
            get { return _ZJ; }
            set
            {  
                _ZJ = value;
                // The name is passed as written and is never checked against the property, so
                // renaming the property must update this string too.
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// ID is a non-nullable int, so a new row reads 0 until it is assigned, while the string
        /// lines read null.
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
