/*
 * Holds ZJ, HC, XM, a nullable integer ID and nine pairs of string values, one ending in _BNJE and
 * one in _SNJE for each prefix from JKCG to ZBGJ. Every setter assigns its field and then calls
 * RaisePropertyChanged with the full property name, suffix included. Nothing ties a pair together:
 * setting one half leaves the other unchanged, and no property is recomputed when another one
 * changes.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class CombinedFinancialStatementSYZQYBDBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ stores into remark; every other field follows the _Name pattern.
        /// </summary>
        string remark;
        public string ZJ
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// HC is text, so sorting rows by it compares strings and "10" comes before "2".
        /// </summary>
        string _HC;
        public string HC
        {
            get
            {
                return _HC;
            }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// ID is null until assigned; zero would be a real value.
        /// </summary>
        int? _ID;
        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// JKCG_BNJE and JKCG_SNJE form a pair only by name. Each has its own field and its own
        /// notification, so binding code must name both.
        /// </summary>
        string _JKCG_BNJE;
        public string JKCG_BNJE
        {
            get
            {
                return _JKCG_BNJE;
            }
            set
            {
                _JKCG_BNJE = value;
                RaisePropertyChanged("JKCG_BNJE");
            }
        }

        string _JKCG_SNJE;
        public string JKCG_SNJE
        {
            get
            {
                return _JKCG_SNJE;
            }
            set
            {
                _JKCG_SNJE = value;
                RaisePropertyChanged("JKCG_SNJE");
            }
        }

        /// <summary>
        /// Amounts are strings, so an empty string and null are distinct stored states, and neither
        /// is treated as zero here.
        /// </summary>
        string _QT_BNJE;
        public string QT_BNJE
        {
            get
            {
                return _QT_BNJE;
            }
            set
            {
                _QT_BNJE = value;
                RaisePropertyChanged("QT_BNJE");
            }
        }

        string _QT_SNJE;
        public string QT_SNJE
        {
            get
            {
                return _QT_SNJE;
            }
            set
            {
                _QT_SNJE = value;
                RaisePropertyChanged("QT_SNJE");
            }
        }

        /// <summary>
        /// The literal passed to RaisePropertyChanged includes the suffix, as in "SSGDQY_BNJE".
        /// Dropping or changing the suffix makes the notified name differ from the property.
        /// </summary>
        string _SSGDQY_BNJE;
        public string SSGDQY_BNJE
        {
            get
            {
                return _SSGDQY_BNJE;
            }
            set
            {
                _SSGDQY_BNJE = value;
                RaisePropertyChanged("SSGDQY_BNJE");
            }
        }

        string _SSGDQY_SNJE;
        public string SSGDQY_SNJE
        {
            get
            {
                return _SSGDQY_SNJE;
            }
            set
            {
                _SSGDQY_SNJE = value;
                RaisePropertyChanged("SSGDQY_SNJE");
            }
        }

        string _SSZB_BNJE;
        public string SSZB_BNJE
        {
            get
            {
                return _SSZB_BNJE;
            }
            set
            {
                _SSZB_BNJE = value;
                RaisePropertyChanged("SSZB_BNJE");
            }
        }

        string _SSZB_SNJE;
        public string SSZB_SNJE
        {
            get
            {
                return _SSZB_SNJE;
            }
            set
            {
                _SSZB_SNJE = value;
                RaisePropertyChanged("SSZB_SNJE");
            }
        }

        /// <summary>
        /// SSZQYHJ_BNJE is set like any other column. Assigning it does not read or update the
        /// other _BNJE values, and changing those does not update it.
        /// </summary>
        string _SSZQYHJ_BNJE;
        public string SSZQYHJ_BNJE
        {
            get
            {
                return _SSZQYHJ_BNJE;
            }
            set
            {
                _SSZQYHJ_BNJE = value;
                RaisePropertyChanged("SSZQYHJ_BNJE");
            }
        }

        string _SSZQYHJ_SNJE;
        public string SSZQYHJ_SNJE
        {
            get
            {
                return _SSZQYHJ_SNJE;
            }
            set
            {
                _SSZQYHJ_SNJE = value;
                RaisePropertyChanged("SSZQYHJ_SNJE");
            }
        }

        /// <summary>
        /// Like all setters here, these notify even when the value is unchanged, so a loop that
        /// reassigns every column produces one call per property.
        /// </summary>
        string _WFPLR_BNJE;
        public string WFPLR_BNJE
        {
            get
            {
                return _WFPLR_BNJE;
            }
            set
            {
                _WFPLR_BNJE = value;
                RaisePropertyChanged("WFPLR_BNJE");
            }
        }

        string _WFPLR_SNJE;
        public string WFPLR_SNJE
        {
            get
            {
                return _WFPLR_SNJE;
            }
            set
            {
                _WFPLR_SNJE = value;
                RaisePropertyChanged("WFPLR_SNJE");
            }
        }

        /// <summary>
        /// XM is a free string with no length or content check.
        /// </summary>
        string _XM;
        public string XM
        {
            get
            {
                return _XM;
            }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }

        /// <summary>
        /// The field is written before the call, so a handler triggered by RaisePropertyChanged
        /// reads the new value through the getter.
        /// </summary>
        string _YBFXZB_BNJE;
        public string YBFXZB_BNJE
        {
            get
            {
                return _YBFXZB_BNJE;
            }
            set
            {
                _YBFXZB_BNJE = value;
                RaisePropertyChanged("YBFXZB_BNJE");
            }
        }

        string _YBFXZB_SNJE;
        public string YBFXZB_SNJE
        {
            get
            {
                return _YBFXZB_SNJE;
            }
            set
            {
                _YBFXZB_SNJE = value;
                RaisePropertyChanged("YBFXZB_SNJE");
            }
        }

        /// <summary>
        /// Copying a row means copying both YYGJ_BNJE and YYGJ_SNJE; each is independent storage.
        /// </summary>
        string _YYGJ_BNJE;
        public string YYGJ_BNJE
        {
            get
            {
                return _YYGJ_BNJE;
            }
            set
            {
                _YYGJ_BNJE = value;
                RaisePropertyChanged("YYGJ_BNJE");
            }
        }

        string _YYGJ_SNJE;
        public string YYGJ_SNJE
        {
            get
            {
                return _YYGJ_SNJE;
            }
            set
            {
                _YYGJ_SNJE = value;
                RaisePropertyChanged("YYGJ_SNJE");
            }
        }

        /// <summary>
        /// ZBGJ_BNJE and ZBGJ_SNJE close the list. Adding a new pair means adding two fields, two
        /// properties and two matching name literals.
        /// </summary>
        string _ZBGJ_BNJE;
        public string ZBGJ_BNJE
        {
            get
            {
                return _ZBGJ_BNJE;
            }
            set
            {
                _ZBGJ_BNJE = value;
                RaisePropertyChanged("ZBGJ_BNJE");
            }
        }

        string _ZBGJ_SNJE;
        public string ZBGJ_SNJE
        {
            get
            {
                return _ZBGJ_SNJE;
            }
            set
            {
                _ZBGJ_SNJE = value;
                RaisePropertyChanged("ZBGJ_SNJE");
            }
        }
    }
}
