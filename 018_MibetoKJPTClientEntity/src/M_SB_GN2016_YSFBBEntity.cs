/*
 * Holds one row of values as an object that reports changes through BaseEntity. Each public
 * property wraps a private field: the getter returns it, and the setter assigns the new value and
 * then calls RaisePropertyChanged with that property's own name. ID and CZWDXH are nullable ints.
 * All other members are strings, so values such as SRZJ or ZCZB are neither parsed nor checked
 * when assigned. None of the fields has an initializer, so a new instance reads null in every
 * property.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// This row type has its own property set, without the GLFMC and GLJY properties of the sibling
    /// entities, so rows of the two kinds cannot be used in place of each other.
    /// </summary>
    public class M_SB_GN2016_YSFBBEntity:BaseEntity
    {

        /// <summary>
        /// Null until assigned; nothing here generates a key.
        /// </summary>
        public System.Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The value is stored before the notification so that handlers reading ID during
                // the callback see the new value.
                _ID = value;
                // Raised even when the new value equals the old one, since no comparison is made.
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
                // The string must match the property name exactly; if the property is renamed and
                // this literal is not, listeners never receive the name they expect.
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

        public string CLSY
        {
            get
            {
                return _CLSY;
            }
            set
            {
                _CLSY = value;
                RaisePropertyChanged("CLSY");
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

        public string GJDQ
        {
            get
            {
                return _GJDQ;
            }
            set
            {
                _GJDQ = value;
                RaisePropertyChanged("GJDQ");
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

        public string GYRS
        {
            get
            {
                return _GYRS;
            }
            set
            {
                _GYRS = value;
                RaisePropertyChanged("GYRS");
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

        public string JTQYSDS
        {
            get
            {
                return _JTQYSDS;
            }
            set
            {
                _JTQYSDS = value;
                RaisePropertyChanged("JTQYSDS");
            }
        }

        public string SQLR
        {
            get
            {
                return _SQLR;
            }
            set
            {
                _SQLR = value;
                RaisePropertyChanged("SQLR");
            }
        }

        /// <summary>
        /// SRFGL and SRGLF differ only in the order of their last letters but are separate fields
        /// with separate notifications, so binding to one never reads or updates the other.
        /// </summary>
        public string SRFGL
        {
            get
            {
                return _SRFGL;
            }
            set
            {
                _SRFGL = value;
                RaisePropertyChanged("SRFGL");
            }
        }

        public string SRGLF
        {
            get
            {
                return _SRGLF;
            }
            set
            {
                _SRGLF = value;
                RaisePropertyChanged("SRGLF");
            }
        }

        /// <summary>
        /// Stored as text; any summing or conversion to a number happens in code that reads the
        /// value.
        /// </summary>
        public string SRZJ
        {
            get
            {
                return _SRZJ;
            }
            set
            {
                _SRZJ = value;
                RaisePropertyChanged("SRZJ");
            }
        }

        public string YJNQYSDS
        {
            get
            {
                return _YJNQYSDS;
            }
            set
            {
                _YJNQYSDS = value;
                RaisePropertyChanged("YJNQYSDS");
            }
        }

        public string YXZC
        {
            get
            {
                return _YXZC;
            }
            set
            {
                _YXZC = value;
                RaisePropertyChanged("YXZC");
            }
        }

        public string ZCZB
        {
            get
            {
                return _ZCZB;
            }
            set
            {
                _ZCZB = value;
                RaisePropertyChanged("ZCZB");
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
        /// 构造实体类
        /// </summary>
        public M_SB_GN2016_YSFBBEntity()
        {
        }
        #endregion

        #region Public Members and Private Fields

        /// <summary>
        /// Setting a backing field directly, rather than through its property, changes the value
        /// without raising a notification.
        /// </summary>
        private System.Nullable<int> _ID;

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// No initializer, so BZ starts as null here, unlike the "0" default in
        /// M_SB_GN2016_RTZJEntity.
        /// </summary>
        private string _BZ;

        private string _CLSY;

        private string _CZWDBH;

        private System.Nullable<int> _CZWDXH;

        private string _GJDQ;

        private string _GXR;

        private string _GXSJ;

        private string _GYRS;

        private string _HC;

        private string _JTQYSDS;

        private string _SQLR;

        private string _SRFGL;

        private string _SRGLF;

        private string _SRZJ;

        private string _YJNQYSDS;

        private string _YXZC;

        private string _ZCZB;

        private string _ZJ;
        #endregion
    }
}
