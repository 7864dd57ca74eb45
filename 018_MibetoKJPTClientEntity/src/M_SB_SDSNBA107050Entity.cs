/*
 * Holds one row of form data as fifteen string properties and a nullable integer ID, listed in
 * alphabetical order of name with each field just above its property. Each setter stores its value
 * and then calls BaseEntity's RaisePropertyChanged with the property's name. No setter checks or
 * parses its text. No property is filled, capped or summed from another, so every value must be
 * set by the caller on its own.
 */
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107050Entity : BaseEntity
    {
        /// <summary>
        /// Null until first set, like every string property in this class.
        /// </summary>
        private string _BNDMQYNSE;

        public string BNDMQYNSE
        {
            get
            {
                return _BNDMQYNSE;
            }

            set
            {
                _BNDMQYNSE = value;
                this.RaisePropertyChanged("BNDMQYNSE");
            }
        }

        private string _BNKDMSE;

        public string BNKDMSE
        {
            get
            {
                return _BNKDMSE;
            }

            set
            {
                _BNKDMSE = value;
                this.RaisePropertyChanged("BNKDMSE");
            }
        }

        /// <summary>
        /// Stored independently. This class does not cap it at BNDMQYNSE or
        /// BNKDMSE.
        /// </summary>
        private string _BNSJDMDGNDSE;

        public string BNSJDMDGNDSE
        {
            get
            {
                return _BNSJDMDGNDSE;
            }

            set
            {
                _BNSJDMDGNDSE = value;
                this.RaisePropertyChanged("BNSJDMDGNDSE");
            }
        }

        private string _BNYYDMDZYSBTZE;

        public string BNYYDMDZYSBTZE
        {
            get
            {
                return _BNYYDMDZYSBTZE;
            }

            set
            {
                _BNYYDMDZYSBTZE = value;
                this.RaisePropertyChanged("BNYYDMDZYSBTZE");
            }
        }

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
        /// An int?, so a fresh entity has null here rather than 0.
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

        private string _KJZYHNDDMDSE;

        public string KJZYHNDDMDSE
        {
            get
            {
                return _KJZYHNDDMDSE;
            }

            set
            {
                _KJZYHNDDMDSE = value;
                this.RaisePropertyChanged("KJZYHNDDMDSE");
            }
        }

        /// <summary>
        /// Any string is accepted; nothing checks its length or whether it holds digits.
        /// </summary>
        private string _ND;

        public string ND
        {
            get
            {
                return _ND;
            }

            set
            {
                _ND = value;
                this.RaisePropertyChanged("ND");
            }
        }

        /// <summary>
        /// QERND, QSANND, QSIND, QWUND and QYIND are five separate fields; none is shifted or
        /// filled from ND or from each other, so each must be set on its own.
        /// </summary>
        private string _QERND;

        public string QERND
        {
            get
            {
                return _QERND;
            }

            set
            {
                _QERND = value;
                this.RaisePropertyChanged("QERND");
            }
        }

        private string _QSANND;

        public string QSANND
        {
            get
            {
                return _QSANND;
            }

            set
            {
                _QSANND = value;
                this.RaisePropertyChanged("QSANND");
            }
        }

        private string _QSIND;

        public string QSIND
        {
            get
            {
                return _QSIND;
            }

            set
            {
                _QSIND = value;
                this.RaisePropertyChanged("QSIND");
            }
        }

        private string _QWUND;

        public string QWUND
        {
            get
            {
                return _QWUND;
            }

            set
            {
                _QWUND = value;
                this.RaisePropertyChanged("QWUND");
            }
        }

        /// <summary>
        /// Setting "100" stores "100" as text; it is not added into XJ or any other property.
        /// </summary>
        private string _QYIND;

        public string QYIND
        {
            get
            {
                return _QYIND;
            }

            set
            {
                _QYIND = value;
                this.RaisePropertyChanged("QYIND");
            }
        }

        /// <summary>
        /// Not summed from QYIND, QERND, QSANND, QSIND or QWUND; setting those leaves this value as
        /// it was.
        /// </summary>
        private string _XJ;

        public string XJ
        {
            get
            {
                return _XJ;
            }

            set
            {
                _XJ = value;
                this.RaisePropertyChanged("XJ");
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

        /// <summary>
        /// The setter raises the change on every assignment, even when the same text is written
        /// again.
        /// </summary>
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
