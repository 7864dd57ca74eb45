/*
 * Holds one row of values as an object that reports changes through BaseEntity, with the same
 * properties as M_SB_GN2016_YXZCEntity. Each property's setter writes its private field and then
 * calls RaisePropertyChanged with the property name, and each getter returns the field. ID and
 * CZWDXH are nullable ints and all other values are strings, so nothing is parsed on assignment.
 * Without field initializers, a new instance reads null in every property.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 有形资产折旧损益实体类
    /// </summary>
    public class M_SB_GN2016_YXZCSYEntity:BaseEntity
    {

        /// <summary>
        /// Null until assigned; no value is generated inside this class.
        /// </summary>
        public System.Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Written before the notification, so callback code that reads ID gets the new
                // value.
                _ID = value;
                // Called on every set, including a set to the current value, because the old and
                // new values are never compared.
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
                // The name passed here must stay identical to the property name, or listeners
                // filtering by name will miss this change.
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
        /// Stored as a plain string; any numeric interpretation or rounding is done by the code
        /// that consumes it.
        /// </summary>
        public string JYBL
        {
            get
            {
                return _JYBL;
            }
            set
            {
                _JYBL = value;
                RaisePropertyChanged("JYBL");
            }
        }

        public string JYJE
        {
            get
            {
                return _JYJE;
            }
            set
            {
                _JYJE = value;
                RaisePropertyChanged("JYJE");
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
        /// 构造函数
        /// </summary>
        public M_SB_GN2016_YXZCSYEntity()
        {
        }
        #endregion

        #region Public Members and Private Fields

        /// <summary>
        /// Writing a backing field directly, instead of through its property, updates the value
        /// without notifying anyone.
        /// </summary>
        private System.Nullable<int> _ID;

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// No initializer, so BZ reads null on a new instance, unlike the "0" default in
        /// M_SB_GN2016_RTZJEntity.
        /// </summary>
        private string _BZ;

        private string _CZWDBH;

        private System.Nullable<int> _CZWDXH;

        private string _GLFMC;

        private string _GLJYLX;

        private string _GLJYNR;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _JYBL;

        private string _JYJE;

        private string _ZJ;
        #endregion
    }
}
