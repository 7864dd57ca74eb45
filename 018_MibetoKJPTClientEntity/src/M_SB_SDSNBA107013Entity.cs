/*
 * Holds a small row of form data: four string properties and a nullable integer ID. Each setter
 * stores the value and then calls RaisePropertyChanged with the property's name. Every field is
 * declared just above the property that wraps it, and no value is checked or derived from another.
 */
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107013Entity : BaseEntity
    {
        private string _HC;

        public string HC
        {
            get
            {
                return _HC;
            }

            set
            {
                _HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// Null until assigned, so a new instance carries no ID rather than zero.
        /// </summary>
        private int? _ID;

        public int? ID
        {
            get
            {
                return _ID;
            }

            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// Stored as text with no parsing, so "1,200.50" comes back from the getter as "1,200.50",
        /// comma included.
        /// </summary>
        private string _JE;

        public string JE
        {
            get
            {
                return _JE;
            }

            set
            {
                _JE = value;
                this.RaisePropertyChanged("JE");
            }
        }

        private string _XM;

        public string XM
        {
            get
            {
                return _XM;
            }

            set
            {
                _XM = value;
                this.RaisePropertyChanged("XM");
            }
        }

        private string _ZJ;

        public string ZJ
        {
            get
            {
                return _ZJ;
            }

            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
