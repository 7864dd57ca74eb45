/*
 * Has the same members as CombinedFinancialStatementLRBEntity (ZJ, BQJE, HC, an int? ID, SQJE and
 * XM) but is a separate type. Values move between the two only by copying each property. Every
 * setter stores the value and then calls RaisePropertyChanged with the property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class CombinedFinancialStatementXJLLBEntity : BaseEntity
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

        /// <summary>
        /// BQJE and SQJE hold text exactly as assigned; null, empty strings and formatted numbers
        /// are all accepted without conversion.
        /// </summary>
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
        /// ID is nullable, so null marks a row that was never given one.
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
