/*
 * Holds one row as five string properties and a nullable integer ID, with the same members as
 * M_SB_SDSNBA107042Entity. Each setter stores the value and then calls RaisePropertyChanged with
 * the property's name. Nothing is validated or derived.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107041Entity : BaseEntity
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
        /// Starts as null; assigning 0 is a distinct value, not the same as leaving it unset.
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
        /// Any string, null included, is stored unchanged; no length limit is applied here.
        /// </summary>
        private string _NR;

        public string NR
        {
            get
            {
                return _NR;
            }

            set
            {
                _NR = value;
                this.RaisePropertyChanged("NR");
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
        /// Stored on its own; setting NR or XM does not change it, and it does not change them.
        /// </summary>
        private string _ZB;

        public string ZB
        {
            get
            {
                return _ZB;
            }

            set
            {
                _ZB = value;
                this.RaisePropertyChanged("ZB");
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
