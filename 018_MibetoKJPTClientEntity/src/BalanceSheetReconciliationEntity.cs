/*
 * Represents one bindable row with two parallel column sets, suffixed 1 and 2, plus shared CZWDBH,
 * CZWDXH and ZJ columns. Each property wraps a private field. Its setter stores the value first
 * and then calls RaisePropertyChanged with a literal equal to the property name, so the field
 * already holds the new value when that call runs. Apart from CZWDXH, a nullable int, all values
 * are plain strings with no parsing or range checks.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Its members match UC_SB_JRQYCWBB_XQY_ZCFZBEntity except that NCS1, NCS2, NMS1 and NMS2 take
    /// the place of the NCYE and QMYE columns. The two shapes therefore do not line up by name for
    /// those four columns.
    /// </summary>
    public class UC_SB_JRQYCWBB_DBL_ZCFZBEntity:BaseEntity
    {

        private string _BBXMBM1;

        private string _BBXMBM2;

        private string _BBXMMC1;

        private string _BBXMMC2;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        /// <summary>
        /// The NCS and NMS pairs hold text, and null, empty and malformed entries are all accepted
        /// as given.
        /// </summary>
        private string _NCS1;

        private string _NCS2;

        private string _NMS1;

        private string _NMS2;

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
                // Assigning null clears CZWDXH, and the notification is raised either way.
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string NCS1
        {
            get
            {
                return this._NCS1;
            }
            set
            {
                this._NCS1 = value;
                this.RaisePropertyChanged("NCS1");
            }
        }

        public string NCS2
        {
            get
            {
                return this._NCS2;
            }
            set
            {
                this._NCS2 = value;
                this.RaisePropertyChanged("NCS2");
            }
        }

        public string NMS1
        {
            get
            {
                return this._NMS1;
            }
            set
            {
                this._NMS1 = value;
                this.RaisePropertyChanged("NMS1");
            }
        }

        public string NMS2
        {
            get
            {
                return this._NMS2;
            }
            set
            {
                this._NMS2 = value;
                this.RaisePropertyChanged("NMS2");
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
