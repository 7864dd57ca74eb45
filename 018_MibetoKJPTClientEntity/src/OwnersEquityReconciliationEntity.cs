/*
 * Represents one bindable row with two parallel column sets, BBXMBM, BBXMMC and JE suffixed 1 and
 * 2, plus the shared CZWDBH, CZWDXH and ZJ. All members except the nullable int CZWDXH are
 * strings. Each setter stores the value before calling RaisePropertyChanged, so the field is
 * already current when the notification is raised. There are no checks, conversions or equality
 * tests.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Of the paired row types here, this one has a single value column per side, JE1 and JE2. The
    /// other paired rows have two value columns per side.
    /// </summary>
    public class UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity:BaseEntity
    {

        /// <summary>
        /// Suffix-1 and suffix-2 fields are independent, so setting BBXMBM1 never touches BBXMBM2
        /// or raises its notification.
        /// </summary>
        private string _BBXMBM1;

        private string _BBXMBM2;

        private string _BBXMMC1;

        private string _BBXMMC2;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _JE1;

        private string _JE2;

        private string _ZJ;

        public string BBXMBM1
        {
            get
            {
                return this._BBXMBM1;
            }
            set
            {
                this._BBXMBM1 = value;
                this.RaisePropertyChanged("BBXMBM1");
            }
        }

        public string BBXMBM2
        {
            get
            {
                return this._BBXMBM2;
            }
            set
            {
                this._BBXMBM2 = value;
                this.RaisePropertyChanged("BBXMBM2");
            }
        }

        public string BBXMMC1
        {
            get
            {
                return this._BBXMMC1;
            }
            set
            {
                this._BBXMMC1 = value;
                this.RaisePropertyChanged("BBXMMC1");
            }
        }

        public string BBXMMC2
        {
            get
            {
                return this._BBXMMC2;
            }
            set
            {
                this._BBXMMC2 = value;
                this.RaisePropertyChanged("BBXMMC2");
            }
        }

        public string CZWDBH
        {
            get
            {
                return this._CZWDBH;
            }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        public Nullable<int> CZWDXH
        {
            get
            {
                return this._CZWDXH;
            }
            set
            {
                // Null is accepted and means CZWDXH has no value.
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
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
                // The notification name is a literal. Renaming JE1 without changing it breaks
                // bindings with no compile error.
                this.RaisePropertyChanged("JE1");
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
                // JE2 accepts null, empty or non-numeric text without complaint.
                this._JE2 = value;
                this.RaisePropertyChanged("JE2");
            }
        }

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
