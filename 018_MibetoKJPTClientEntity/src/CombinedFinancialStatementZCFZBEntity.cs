/*
 * Holds ZJ, an int? ID and the string columns FZHSYZQY, HC, HC1, NCYE1, NCYE2, QMYE1, QMYE2 and
 * ZC. Each setter writes the field and then calls RaisePropertyChanged with the property name as a
 * literal. The 1 and 2 suffixes and the separate HC and HC1 name distinct columns that are stored
 * and notified independently, and no setter touches any member other than its own.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class CombinedFinancialStatementZCFZBEntity : BaseEntity
    {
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
        string _FZHSYZQY;
        public string FZHSYZQY
        {
            get
            {
                return _FZHSYZQY;
            }
            set
            {
                _FZHSYZQY = value;
                RaisePropertyChanged("FZHSYZQY");
            }
        }
        /// <summary>
        /// HC and HC1 are strings, so sorting by either compares text rather than numeric order.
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

        string _HC1;
        public string HC1
        {
            get
            {
                return _HC1;
            }
            set
            {
                _HC1 = value;
                RaisePropertyChanged("HC1");
            }
        }
        /// <summary>
        /// ID is int? here, unlike the string ID of the CWBB_QYKJZD_BXZJGS entities, so code that
        /// moves IDs between them must convert.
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
        /// NCYE1, NCYE2, QMYE1 and QMYE2 keep values as given, so a blank cell stays an empty
        /// string or null rather than becoming zero.
        /// </summary>
        string _NCYE1;
        public string NCYE1
        {
            get
            {
                return _NCYE1;
            }
            set
            {
                _NCYE1 = value;
                RaisePropertyChanged("NCYE1");
            }
        }

        string _NCYE2;
        public string NCYE2
        {
            get
            {
                return _NCYE2;
            }
            set
            {
                _NCYE2 = value;
                RaisePropertyChanged("NCYE2");
            }
        }

        string _QMYE1;
        public string QMYE1
        {
            get
            {
                return _QMYE1;
            }
            set
            {
                _QMYE1 = value;
                RaisePropertyChanged("QMYE1");
            }
        }

        string _QMYE2;
        public string QMYE2
        {
            get
            {
                return _QMYE2;
            }
            set
            {
                _QMYE2 = value;
                RaisePropertyChanged("QMYE2");
            }
        }

        /// <summary>
        /// ZC follows the same store-then-notify order as every other setter.
        /// </summary>
        string _ZC;
        public string ZC
        {
            get
            {
                return _ZC;
            }
            set
            {
                _ZC = value;
                RaisePropertyChanged("ZC");
            }
        }
    }
}
