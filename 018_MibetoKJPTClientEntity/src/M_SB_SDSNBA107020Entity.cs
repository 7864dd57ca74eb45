/*
 * Holds one row of form data as ten string properties and a nullable integer ID, each field
 * declared just above the property that wraps it. Each setter stores its value and then calls
 * RaisePropertyChanged with the property's name. The class does no arithmetic and checks no value.
 */
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107020Entity : BaseEntity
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
        /// Text is kept as given; "-300" and "300" are both accepted, since no sign or range is
        /// checked.
        /// </summary>
        private string _NSTZE;

        public string NSTZE
        {
            get
            {
                return _NSTZE;
            }

            set
            {
                _NSTZE = value;
                this.RaisePropertyChanged("NSTZE");
            }
        }

        private string _XGSF;

        public string XGSF
        {
            get
            {
                return _XGSF;
            }

            set
            {
                _XGSF = value;
                this.RaisePropertyChanged("XGSF");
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

        private string _XMCB;

        public string XMCB
        {
            get
            {
                return _XMCB;
            }

            set
            {
                _XMCB = value;
                this.RaisePropertyChanged("XMCB");
            }
        }

        /// <summary>
        /// Stored as given. This class does not work it out from XMSR, XMCB or
        /// XGSF.
        /// </summary>
        private string _XMJME;

        public string XMJME
        {
            get
            {
                return _XMJME;
            }

            set
            {
                _XMJME = value;
                this.RaisePropertyChanged("XMJME");
            }
        }

        /// <summary>
        /// Setting XMJME does not update this property, and setting this one does not update XMJME.
        /// </summary>
        private string _XMSDE;

        public string XMSDE
        {
            get
            {
                return _XMSDE;
            }

            set
            {
                _XMSDE = value;
                this.RaisePropertyChanged("XMSDE");
            }
        }

        private string _XMSR;

        public string XMSR
        {
            get
            {
                return _XMSR;
            }

            set
            {
                _XMSR = value;
                this.RaisePropertyChanged("XMSR");
            }
        }

        private string _YFTQJFY;

        public string YFTQJFY
        {
            get
            {
                return _YFTQJFY;
            }

            set
            {
                _YFTQJFY = value;
                this.RaisePropertyChanged("YFTQJFY");
            }
        }

        /// <summary>
        /// No equality check guards the call below, so reassigning the same string still raises the
        /// change.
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
