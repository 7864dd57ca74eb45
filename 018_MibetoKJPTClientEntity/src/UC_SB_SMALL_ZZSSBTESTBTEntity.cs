/*
 * Holds a header record as a BaseEntity subclass with twenty-one string properties and no numeric
 * ones. Each setter writes its field and then calls RaisePropertyChanged with the property's own
 * name. Unlike the row entities in this document, it has no CZWDXH and no ZJ; F_SQZB_ZJ is its
 * only ZJ-named member. Every value, including those whose names end in RQ or SJ, is kept as text,
 * so parsing and formatting are left entirely to callers.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST头表	UC_SB_SMALL_ZZSSBFBTEST
     */
    public class UC_SB_SMALL_ZZSSBTESTBTEntity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BBTBRQ is a string, not a DateTime, so any format is accepted, and an empty string stays
        /// distinct from null.
        /// </summary>
        private string _BBTBRQ;
        /// <summary>
        /// CZWDBH is a string here, as in the other entities in this document. Nothing in the
        /// setter checks or normalizes it.
        /// </summary>
        private string _CZWDBH;
        private string _DJLXBM;
        /// <summary>
        /// F_SQZB_ZJ is a plain string with its own change-call name, "F_SQZB_ZJ". It is not linked
        /// to any ZJ property, since this type has none.
        /// </summary>
        private string _F_SQZB_ZJ;
        private string _GXR;
        /// <summary>
        /// GXR and GXSJ are separate strings. Setting one never updates the other, so a caller who
        /// wants both current must assign both.
        /// </summary>
        private string _GXSJ;
        private string _HYLXBM;
        private string _QYFRDB;
        private string _QYKHYH;
        /// <summary>
        /// Each of the QY-prefixed properties, from QYFRDB to QYZCDZ, has its own field and
        /// change-call name, and none is derived from another.
        /// </summary>
        private string _QYKJMC;
        private string _QYLXDH;
        private string _QYLXDZ;
        private string _QYSBBH;
        private string _QYSBMC;
        private string _QYSBRY;
        private string _QYYHZH;
        private string _QYZCDZ;
        /// <summary>
        /// SKQSRQ, SKSSSQ and SKZZRQ are three independent strings. No ordering between them is
        /// checked, so contradictory values are stored as given.
        /// </summary>
        private string _SKQSRQ;
        private string _SKSSSQ;
        private string _SKZZRQ;
        /// <summary>
        /// TBZT is free text. The setter accepts any value and raises the change call for TBZT even
        /// when the value is unchanged.
        /// </summary>
        private string _TBZT;
        #endregion Field

        #region Property

        /// <summary>
        /// Getters return the stored string directly, so reading a property never makes a change
        /// call; only setters call RaisePropertyChanged.
        /// </summary>
        public string BBTBRQ
        {
            get
            {
                return _BBTBRQ;
            }
            set
            {
                _BBTBRQ = value;
                this.RaisePropertyChanged("BBTBRQ");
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
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        public string DJLXBM
        {
            get
            {
                return _DJLXBM;
            }
            set
            {
                _DJLXBM = value;
                this.RaisePropertyChanged("DJLXBM");
            }
        }
        public string F_SQZB_ZJ
        {
            get
            {
                return _F_SQZB_ZJ;
            }
            set
            {
                _F_SQZB_ZJ = value;
                this.RaisePropertyChanged("F_SQZB_ZJ");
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
                this.RaisePropertyChanged("GXR");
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
                this.RaisePropertyChanged("GXSJ");
            }
        }
        public string HYLXBM
        {
            get
            {
                return _HYLXBM;
            }
            set
            {
                _HYLXBM = value;
                this.RaisePropertyChanged("HYLXBM");
            }
        }
        public string QYFRDB
        {
            get
            {
                return _QYFRDB;
            }
            set
            {
                _QYFRDB = value;
                this.RaisePropertyChanged("QYFRDB");
            }
        }
        public string QYKHYH
        {
            get
            {
                return _QYKHYH;
            }
            set
            {
                _QYKHYH = value;
                this.RaisePropertyChanged("QYKHYH");
            }
        }
        public string QYKJMC
        {
            get
            {
                return _QYKJMC;
            }
            set
            {
                _QYKJMC = value;
                this.RaisePropertyChanged("QYKJMC");
            }
        }
        public string QYLXDH
        {
            get
            {
                return _QYLXDH;
            }
            set
            {
                _QYLXDH = value;
                this.RaisePropertyChanged("QYLXDH");
            }
        }
        public string QYLXDZ
        {
            get
            {
                return _QYLXDZ;
            }
            set
            {
                _QYLXDZ = value;
                this.RaisePropertyChanged("QYLXDZ");
            }
        }
        public string QYSBBH
        {
            get
            {
                return _QYSBBH;
            }
            set
            {
                _QYSBBH = value;
                this.RaisePropertyChanged("QYSBBH");
            }
        }
        public string QYSBMC
        {
            get
            {
                return _QYSBMC;
            }
            set
            {
                _QYSBMC = value;
                this.RaisePropertyChanged("QYSBMC");
            }
        }
        public string QYSBRY
        {
            get
            {
                return _QYSBRY;
            }
            set
            {
                _QYSBRY = value;
                this.RaisePropertyChanged("QYSBRY");
            }
        }
        public string QYYHZH
        {
            get
            {
                return _QYYHZH;
            }
            set
            {
                _QYYHZH = value;
                this.RaisePropertyChanged("QYYHZH");
            }
        }
        public string QYZCDZ
        {
            get
            {
                return _QYZCDZ;
            }
            set
            {
                _QYZCDZ = value;
                this.RaisePropertyChanged("QYZCDZ");
            }
        }
        public string SKQSRQ
        {
            get
            {
                return _SKQSRQ;
            }
            set
            {
                _SKQSRQ = value;
                this.RaisePropertyChanged("SKQSRQ");
            }
        }
        public string SKSSSQ
        {
            get
            {
                return _SKSSSQ;
            }
            set
            {
                _SKSSSQ = value;
                this.RaisePropertyChanged("SKSSSQ");
            }
        }
        public string SKZZRQ
        {
            get
            {
                return _SKZZRQ;
            }
            set
            {
                _SKZZRQ = value;
                this.RaisePropertyChanged("SKZZRQ");
            }
        }
        public string TBZT
        {
            get
            {
                return _TBZT;
            }
            set
            {
                _TBZT = value;
                this.RaisePropertyChanged("TBZT");
            }
        }
        #endregion Property

        #region 构造函数

        /// <summary>
        /// With no parameters and no body, the constructor leaves all twenty-one fields null. No
        /// change call is made until a setter runs.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTBTEntity() { }

        #endregion 构造函数
    }
}
