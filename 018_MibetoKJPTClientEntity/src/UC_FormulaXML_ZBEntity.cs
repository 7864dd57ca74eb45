/*
 * Header record for a formula set, with a ZJ key, BBMC, BZ and an IsChecked flag. It has no
 * constructor like MX1 and MX2 have, so ZJ stays null until assigned; each setter stores the value
 * and calls RaisePropertyChanged with its name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_FormulaXML_ZBEntity : BaseEntity
    {
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        private string _BBMC;
        public string BBMC
        {
            get { return _BBMC; }
            set
            {
                _BBMC = value;
                RaisePropertyChanged("BBMC");
            }
        }


        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }

        /// <summary>
        /// IsChecked starts false until set.
        /// </summary>
        private bool _IsChecked;
        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                _IsChecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }
    }
}
