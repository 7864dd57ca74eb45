/*
 * Holds ZJ, a nullable integer ID and the string columns BQJE, HC, SQJE and XM. Each setter stores
 * its value and then calls RaisePropertyChanged with the matching property name. All values are
 * text, so no conversion or range check happens when they are assigned.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class CombinedFinancialStatementLRBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is backed by remark, and the literal passed on set is "ZJ". Keep the two apart when
        /// renaming.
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
        string _BQJE;
        public string BQJE
        {
            get
            {
                return _BQJE;
            }
            set
            {
                _BQJE = value;
                RaisePropertyChanged("BQJE");
            }
        }

        /// <summary>
        /// HC is text, so if rows are sorted by it the comparison is between strings: "10" comes
        /// before "9".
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
        string _SQJE;
        public string SQJE
        {
            get
            {
                return _SQJE;
            }
            set
            {
                _SQJE = value;
                RaisePropertyChanged("SQJE");
            }
        }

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
    }
}
