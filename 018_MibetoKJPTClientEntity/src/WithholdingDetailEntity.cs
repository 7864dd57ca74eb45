/*
 * Holds one row as change-notifying properties: a string ZJ, an int ID, string lines L1 to L10 and
 * the free-text YYS_YYXMZJ. Each setter stores its value in the backing field and then calls the
 * inherited RaisePropertyChanged with its own name. No setter checks its input or changes another
 * property, and every assignment notifies even if the value is the same.
 */
using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Withholding row with ten text lines and a business-item description. YYS_YYXMZJ
    /// is declared between L9 and L10, but declaration order has no effect on binding.
    /// </summary>
    public class JC_YGZSFFXCSMXEntity : BaseEntity
    {
        /// <summary>
        /// Declared as String, which is the same type as string. Null and empty are kept apart.
        /// </summary>
        private String _ZJ;

        public String ZJ
        {
            get { return _ZJ; }
            set
            {  
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// Defaults to 0 and is never null, unlike the text fields.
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
        /// The notification name is not checked against the property, so it must be kept equal to
        /// "L1" by hand if the property is renamed.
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

        /// <summary>
        /// Each line is independent, and none is filled from another when set.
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

        private string _L8;

        public string L8
        {
            get { return _L8; }
            set
            {  
                _L8 = value;
                RaisePropertyChanged("L8");
            }
        }

        /// <summary>
        /// Text only, so "1,000" and "1000" stay different values and nothing is parsed on
        /// assignment.
        /// </summary>
        private string _L9;

        public string L9
        {
            get { return _L9; }
            set
            {  
                _L9 = value;
                RaisePropertyChanged("L9");
            }
        }

        /// <summary>
        /// Free text, separate from ZJ. Neither is derived from the other.
        /// </summary>
        private string _YYS_YYXMZJ;

        public string YYS_YYXMZJ
        {
            get { return _YYS_YYXMZJ; }
            set
            {  
                // The field is written before the notification call, so YYS_YYXMZJ already returns
                // the new text while that call runs.
                _YYS_YYXMZJ = value;
                RaisePropertyChanged("YYS_YYXMZJ");
            }
        }

        /// <summary>
        /// Listed last, but it is an ordinary line that is notified under the name "L10".
        /// </summary>
        private string _L10;

        /// <summary>
        /// Setting L10 notifies only "L10"; YYS_YYXMZJ and ZJ keep their values.
        /// </summary>
        public string L10
        {
            get { return _L10; }
            set
            {  
                _L10 = value;
                RaisePropertyChanged("L10");
            }
        }

    }
}
