/*
 * Holds nine strings and one nullable integer, each behind a property that returns its backing
 * field and, when set, stores the value and then calls BaseEntity's RaisePropertyChanged with the
 * property's name. The properties do not depend on one another, so they can be filled in any
 * order. No value is parsed, checked or derived here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_NDGLYWWL004MX1Entity : BaseEntity
    {

        private string _ZJ;
        /// <summary>
        /// ID is nullable and reads as null until it is assigned.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// JE1 and JE2 hold text; whatever string is assigned, including empty or null, is kept
        /// unchanged.
        /// </summary>
        private string _JE1;
        private string _JE2;
        /// <summary>
        /// The six XMMC slots are unrelated to one another and to the JE fields.
        /// </summary>
        private string _XMMC1;
        private string _XMMC2;
        private string _XMMC3;
        private string _XMMC4;
        private string _XMMC5;
        private string _XMMC6;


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
                // The store happens before the notification, so a listener reading ZJ sees the new
                // value. There is no equality check, so repeated assignments notify too.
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
        public string JE1
        {
            get
            {
                return this._JE1;
            }
            set
            {
                this._JE1 = value;
                // The string literal must track the property name; a rename needs both changed.
                base.RaisePropertyChanged("JE1");
            }
        }
        public string JE2
        {

            get
            {
                return this._JE2;
            }
            set
            {
                this._JE2 = value;
                base.RaisePropertyChanged("JE2");
            }

        }
        public string XMMC1
        {

            get
            {
                return this._XMMC1;
            }
            set
            {
                this._XMMC1 = value;
                base.RaisePropertyChanged("XMMC1");
            }
        }
        public string XMMC2
        {

            get
            {
                return this._XMMC2;
            }
            set
            {
                this._XMMC2 = value;
                base.RaisePropertyChanged("XMMC2");
            }

        }

        public string XMMC3
        {

            get
            {
                return this._XMMC3;
            }
            set
            {
                this._XMMC3 = value;
                base.RaisePropertyChanged("XMMC3");
            }

        }
        public string XMMC4
        {

            get
            {
                return this._XMMC4;
            }
            set
            {
                this._XMMC4 = value;
                base.RaisePropertyChanged("XMMC4");
            }

        }
        public string XMMC5
        {

            get
            {
                return this._XMMC5;
            }
            set
            {
                this._XMMC5 = value;
                base.RaisePropertyChanged("XMMC5");
            }

        }
        public string XMMC6
        {

            get
            {
                return this._XMMC6;
            }
            set
            {
                this._XMMC6 = value;
                base.RaisePropertyChanged("XMMC6");
            }

        }

    }
}
