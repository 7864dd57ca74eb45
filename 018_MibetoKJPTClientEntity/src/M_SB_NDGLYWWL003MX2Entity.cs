/*
 * Holds a nullable ID and seven strings, each behind a property whose setter stores the value and
 * then calls BaseEntity's RaisePropertyChanged with the property's own name. LLJG and QTMYFS each
 * have two companion fields with the suffixes FGLJE and GLJE. No property derives one value from
 * another, so callers must keep any such group consistent.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL003MX2Entity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// ID is null until assigned, so readers must allow for a missing value.
        /// </summary>
        private int? _ID;
        private string _LLJG;
        private string _LLJGFGLJE;
        /// <summary>
        /// These are kept as strings. Text that is not a number is stored unchanged, and any
        /// conversion happens outside this class.
        /// </summary>
        private string _LLJGGLJE;
        private string _QTMYFS;
        private string _QTMYFSFGLJE;
        private string _QTMYFSGLJE;



        //
        // 摘要:
        //     主键
        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                base.RaisePropertyChanged("ZJ");
            }
        }
        //
        // 摘要:
        //     ID
        public int? ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                base.RaisePropertyChanged("ID");
            }
        }
        public string LLJG
        {
            get
            {
                return this._LLJG;
            }
            set
            {
                this._LLJG = value;
                base.RaisePropertyChanged("LLJG");
            }
        }
        public string LLJGFGLJE
        {
            get
            {
                return this._LLJGFGLJE;
            }
            set
            {

                this._LLJGFGLJE = value;
                // The notification follows the store, so a listener reading LLJGFGLJE gets the new
                // value.
                base.RaisePropertyChanged("LLJGFGLJE");
            }
        }
        public string LLJGGLJE
        {
            get
            {
                return this._LLJGGLJE;
            }
            set
            {
                this._LLJGGLJE = value;
                base.RaisePropertyChanged("LLJGGLJE");
            }
        }
        public string QTMYFS
        {
            get
            {

                return _QTMYFS;
            }
            set
            {
                // Every assignment raises the notification, even one that repeats the current
                // value, because there is no comparison first.
                _QTMYFS = value;
                base.RaisePropertyChanged("QTMYFS");
            }
        }
        public string QTMYFSFGLJE
        {


            get
            {
                return this._QTMYFSFGLJE;
            }
            set
            {
                this._QTMYFSFGLJE = value;
                base.RaisePropertyChanged("QTMYFSFGLJE");
            }

        }
        public string QTMYFSGLJE
        {


            get
            {
                return this._QTMYFSGLJE;
            }
            set
            {
                this._QTMYFSGLJE = value;
                // The string passed must keep matching the property name if the property is ever
                // renamed.
                base.RaisePropertyChanged("QTMYFSGLJE");
            }


        }
    }
}
