/*
 * Holds one row of values as an object that reports changes through BaseEntity. Each public
 * property wraps a private field: the getter returns the field, and the setter stores the new
 * value and then calls RaisePropertyChanged with the property's own name as a string literal. ID
 * and CZWDXH are nullable ints. Every other value is an unparsed string, including the ones whose
 * names end in JE. Three fields have initial values, so a new instance is not entirely null.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 关联融入资金实体类
    /// </summary>
    public class M_SB_GN2016_RTZJEntity:BaseEntity
    {

        /// <summary>
        /// Nullable, so a new instance reads null here until a value is assigned; this class never
        /// fills it in itself.
        /// </summary>
        public System.Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The field is written before the notification, so a handler that reads ID back
                // inside its callback already sees the new value.
                _ID = value;
                // No equality check comes before this call, so assigning the current value again
                // still raises a notification.
                RaisePropertyChanged("ID");
            }
        }

        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                // The literal must match the property name exactly; if the property is renamed and
                // this string is not, listeners never receive the name they expect.
                RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// Reads "0" on a new instance because of its field initializer, while most other string
        /// properties here start as null.
        /// </summary>
        public string BZ
        {
            get
            {
                return _BZ;
            }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }

        public string CZWDBH
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        public System.Nullable<int> CZWDXH
        {
            get
            {
                return _CZWDXH;
            }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        public string GLFMC
        {
            get
            {
                return _GLFMC;
            }
            set
            {
                _GLFMC = value;
                RaisePropertyChanged("GLFMC");
            }
        }

        /// <summary>
        /// Reads the fixed label from its field initializer until a caller overwrites it; assigning
        /// null replaces that label with null.
        /// </summary>
        public string GLJYLX
        {
            get
            {
                return _GLJYLX;
            }
            set
            {
                _GLJYLX = value;
                RaisePropertyChanged("GLJYLX");
            }
        }

        public string GLJYNR
        {
            get
            {
                return _GLJYNR;
            }
            set
            {
                _GLJYNR = value;
                RaisePropertyChanged("GLJYNR");
            }
        }

        public string GXR
        {
            get
            {
                return _GXR;
            }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }

        public string GXSJ
        {
            get
            {
                return _GXSJ;
            }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }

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
        /// Amounts in this class are kept as strings, so no parsing, rounding or range check
        /// happens on assignment; any numeric work is left to the code that reads them.
        /// </summary>
        public string JDJE
        {
            get
            {
                return _JDJE;
            }
            set
            {
                _JDJE = value;
                RaisePropertyChanged("JDJE");
            }
        }

        public string JNGLJYJE
        {
            get
            {
                return _JNGLJYJE;
            }
            set
            {
                _JNGLJYJE = value;
                RaisePropertyChanged("JNGLJYJE");
            }
        }

        public string JWGLJYJE
        {
            get
            {
                return _JWGLJYJE;
            }
            set
            {
                _JWGLJYJE = value;
                RaisePropertyChanged("JWGLJYJE");
            }
        }

        /// <summary>
        /// Starts as the dash placeholder string from its field initializer rather than null or an
        /// empty string.
        /// </summary>
        public string PJGLZQTZJE
        {
            get
            {
                return _PJGLZQTZJE;
            }
            set
            {
                _PJGLZQTZJE = value;
                RaisePropertyChanged("PJGLZQTZJE");
            }
        }

        public string SJZYTS
        {
            get
            {
                return _SJZYTS;
            }
            set
            {
                _SJZYTS = value;
                RaisePropertyChanged("SJZYTS");
            }
        }

        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        #region Constructor
        /// <summary>
        /// Empty. The three initialized fields already hold their values when this body runs, and
        /// because those values are set on the fields directly, no change notification is raised
        /// for them.
        /// </summary>
        public M_SB_GN2016_RTZJEntity()
        {
        }
        #endregion

        #region Public Members and Private Fields

        /// <summary>
        /// Writing a backing field directly, rather than through its property, changes the value
        /// without calling RaisePropertyChanged.
        /// </summary>
        private System.Nullable<int> _ID;

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// BZ returns this "0" until something assigns it through the setter.
        /// </summary>
        private string _BZ = "0";

        private string _CZWDBH;

        private System.Nullable<int> _CZWDXH;

        private string _GLFMC;

        /// <summary>
        /// GLJYLX returns this label until something assigns it through the setter.
        /// </summary>
        private string _GLJYLX = "关联融入资金（全部）";

        private string _GLJYNR;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _JDJE;

        private string _JNGLJYJE;

        private string _JWGLJYJE;

        /// <summary>
        /// PJGLZQTZJE returns this dash placeholder until something assigns it through the setter.
        /// </summary>
        private string _PJGLZQTZJE = "— —";

        private string _SJZYTS;

        private string _ZJ;
        #endregion
    }
}
