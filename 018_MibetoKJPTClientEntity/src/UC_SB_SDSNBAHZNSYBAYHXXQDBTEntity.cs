/*
 * Holds one bindable record derived from BaseEntity, whose setters store each value and then call
 * RaisePropertyChanged with the property name as a literal. All properties are strings except
 * CZWDXH, a nullable int, and none is parsed, checked or derived from another. Its properties
 * mostly match UC_SB_SDSNBAHZNSYBAYHXXQDEntity. This type adds BZ, JBR and LXDH, and lacks YHXMDM,
 * YHXMMC and FZJGZGSWJG.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// BY1 to BY4 are four independent string fields. Each raises only its own name, so a
        /// handler watching BY1 is not told when BY2 changes.
        /// </summary>
        private string _BY1;
        public string BY1
        {
            get { return _BY1; }
            set
            {
                _BY1 = value;
                this.RaisePropertyChanged("BY1");
            }
        }

        private string _BY2;
        public string BY2
        {
            get { return _BY2; }
            set
            {
                _BY2 = value;
                this.RaisePropertyChanged("BY2");
            }
        }

        private string _BY3;
        public string BY3
        {
            get { return _BY3; }
            set
            {
                _BY3 = value;
                this.RaisePropertyChanged("BY3");
            }
        }

        private string _BY4;
        public string BY4
        {
            get { return _BY4; }
            set
            {
                _BY4 = value;
                this.RaisePropertyChanged("BY4");
            }
        }

        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                this.RaisePropertyChanged("BZ");
            }
        }

        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// Null in CZWDXH means no value was assigned. Because it is int?, a caller has to handle
        /// null before using it as an index or sort key.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// GXSJ is text here, so no date format is enforced, and an empty string and null are both
        /// kept as they are.
        /// </summary>
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        private string _JBR;
        public string JBR
        {
            get { return _JBR; }
            set
            {
                _JBR = value;
                this.RaisePropertyChanged("JBR");
            }
        }

        /// <summary>
        /// LXDH is stored as a string, so leading zeros such as those in "0123" are kept, which a
        /// numeric type would drop.
        /// </summary>
        private string _LXDH;
        public string LXDH
        {
            get { return _LXDH; }
            set
            {
                _LXDH = value;
                this.RaisePropertyChanged("LXDH");
            }
        }

        private string _NSRMC;
        public string NSRMC
        {
            get { return _NSRMC; }
            set
            {
                _NSRMC = value;
                this.RaisePropertyChanged("NSRMC");
            }
        }

        private string _NSRSBH;
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set
            {
                _NSRSBH = value;
                this.RaisePropertyChanged("NSRSBH");
            }
        }

        /// <summary>
        /// As in each setter, the field is written first and RaisePropertyChanged second, so
        /// handlers that read ZJ see the new value.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
