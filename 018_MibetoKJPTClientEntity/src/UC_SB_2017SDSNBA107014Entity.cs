/*
 * Holds string-valued fields and one nullable-int field as a bindable entity derived from
 * BaseEntity. Each setter stores the value in its private field and then calls
 * RaisePropertyChanged with the property name written as a literal. Nothing converts, checks or
 * combines values, so null, empty strings and non-numeric text pass through unchanged, and the
 * caller decides how rows relate. CZWDXH is int? here while GXSJ stays a string, so only CZWDXH
 * carries a numeric type.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so a new instance has every string field and CZWDXH null until a
    /// caller assigns them.
    /// </summary>
    public class UC_SB_2017SDSNBA107014Entity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                // Writing the field before the notification lets handlers that read BBXMBM during
                // RaisePropertyChanged see the new value.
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
        /// BNXCMXZCDJE and the similar value properties below are strings. This class does no
        /// rounding or numeric parsing, so "1.005" and "1.00500" stay distinct values.
        /// </summary>
        private string _BNXCMXZCDJE;
        public string BNXCMXZCDJE
        {
            get { return _BNXCMXZCDJE; }
            set
            {
                _BNXCMXZCDJE = value;
                this.RaisePropertyChanged("BNXCMXZCDJE");
            }
        }

        private string _BNXCMXZCJJTXE;
        public string BNXCMXZCJJTXE
        {
            get { return _BNXCMXZCJJTXE; }
            set
            {
                _BNXCMXZCJJTXE = value;
                this.RaisePropertyChanged("BNXCMXZCJJTXE");
            }
        }

        private string _BNYFFYJJKCEGJ;
        public string BNYFFYJJKCEGJ
        {
            get { return _BNYFFYJJKCEGJ; }
            set
            {
                _BNYFFYJJKCEGJ = value;
                this.RaisePropertyChanged("BNYFFYJJKCEGJ");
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
        /// As int?, CZWDXH distinguishes an unset row (null) from an explicit 0, so code that sorts
        /// on it has to place null rows somewhere.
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

        /// <summary>
        /// HC is held as a string, so if values are sorted as strings they compare by text. For
        /// example, "10" sorts before "9" because '1' precedes '9'.
        /// </summary>
        private string _HC;
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        private string _JRBNSYDJE;
        public string JRBNSYDJE
        {
            get { return _JRBNSYDJE; }
            set
            {
                _JRBNSYDJE = value;
                this.RaisePropertyChanged("JRBNSYDJE");
            }
        }

        /// <summary>
        /// Each property raises only its own name. Setting JRBNYFFYJJKCE notifies nothing else,
        /// even properties whose names share a prefix, such as JRBNSYDJE.
        /// </summary>
        private string _JRBNYFFYJJKCE;
        public string JRBNYFFYJJKCE
        {
            get { return _JRBNYFFYJJKCE; }
            set
            {
                _JRBNYFFYJJKCE = value;
                this.RaisePropertyChanged("JRBNYFFYJJKCE");
            }
        }

        private string _KJJKCDYFFYGJ;
        public string KJJKCDYFFYGJ
        {
            get { return _KJJKCDYFFYGJ; }
            set
            {
                _KJJKCDYFFYGJ = value;
                this.RaisePropertyChanged("KJJKCDYFFYGJ");
            }
        }

        private string _KTKFJSDXCSYFXYYZDLCSYF;
        public string KTKFJSDXCSYFXYYZDLCSYF
        {
            get { return _KTKFJSDXCSYFXYYZDLCSYF; }
            set
            {
                _KTKFJSDXCSYFXYYZDLCSYF = value;
                this.RaisePropertyChanged("KTKFJSDXCSYFXYYZDLCSYF");
            }
        }

        private string _MXZCBNJJTXE;
        public string MXZCBNJJTXE
        {
            get { return _MXZCBNJJTXE; }
            set
            {
                _MXZCBNJJTXE = value;
                this.RaisePropertyChanged("MXZCBNJJTXE");
            }
        }

        /// <summary>
        /// NDYFFYGJ is stored as given. No getter computes it from other properties, so it changes
        /// only when it is assigned directly.
        /// </summary>
        private string _NDYFFYGJ;
        public string NDYFFYGJ
        {
            get { return _NDYFFYGJ; }
            set
            {
                _NDYFFYGJ = value;
                this.RaisePropertyChanged("NDYFFYGJ");
            }
        }

        private string _SJZDZLHFYFY;
        public string SJZDZLHFYFY
        {
            get { return _SJZDZLHFYFY; }
            set
            {
                _SJZDZLHFYFY = value;
                this.RaisePropertyChanged("SJZDZLHFYFY");
            }
        }

        private string _XM;
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                this.RaisePropertyChanged("XM");
            }
        }

        private string _YFCGLZPSYSJDFY;
        public string YFCGLZPSYSJDFY
        {
            get { return _YFCGLZPSYSJDFY; }
            set
            {
                _YFCGLZPSYSJDFY = value;
                this.RaisePropertyChanged("YFCGLZPSYSJDFY");
            }
        }

        private string _YFHDZJXHDCLRLHDLFY;
        public string YFHDZJXHDCLRLHDLFY
        {
            get { return _YFHDZJXHDCLRLHDLFY; }
            set
            {
                _YFHDZJXHDCLRLHDLFY = value;
                this.RaisePropertyChanged("YFHDZJXHDCLRLHDLFY");
            }
        }

        /// <summary>
        /// The YFXM setter calls RaisePropertyChanged on every assignment, including one that
        /// repeats the current value.
        /// </summary>
        private string _YFXM;
        public string YFXM
        {
            get { return _YFXM; }
            set
            {
                _YFXM = value;
                this.RaisePropertyChanged("YFXM");
            }
        }

        private string _YQNDXCMXZCBNJJTXE;
        public string YQNDXCMXZCBNJJTXE
        {
            get { return _YQNDXCMXZCBNJJTXE; }
            set
            {
                _YQNDXCMXZCBNJJTXE = value;
                this.RaisePropertyChanged("YQNDXCMXZCBNJJTXE");
            }
        }

        /// <summary>
        /// ZJ gets no special handling here: the class neither creates it nor checks it, so any
        /// uniqueness rests with the code that fills it.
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

        private string _ZJCSYFHDDBQYZZRYFY;
        public string ZJCSYFHDDBQYZZRYFY
        {
            get { return _ZJCSYFHDDBQYZZRYFY; }
            set
            {
                _ZJCSYFHDDBQYZZRYFY = value;
                this.RaisePropertyChanged("ZJCSYFHDDBQYZZRYFY");
            }
        }

        /// <summary>
        /// Each long name appears in three places per property: the field, the property and the
        /// literal. All three need editing together on a rename, and only the literal affects what
        /// RaisePropertyChanged receives.
        /// </summary>
        private string _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF;
        public string ZJSYHCPSZDYGFYYPYJJYBCSSDGZF
        {
            get { return _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF; }
            set
            {
                _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF = value;
                this.RaisePropertyChanged("ZJSYHCPSZDYGFYYPYJJYBCSSDGZF");
            }
        }

        private string _ZMYYYFHDDYGMXZCTXF;
        public string ZMYYYFHDDYGMXZCTXF
        {
            get { return _ZMYYYFHDDYGMXZCTXF; }
            set
            {
                _ZMYYYFHDDYGMXZCTXF = value;
                this.RaisePropertyChanged("ZMYYYFHDDYGMXZCTXF");
            }
        }

        private string _ZMYYYFHDDYGSJFZLFYHWHF;
        public string ZMYYYFHDDYGSJFZLFYHWHF
        {
            get { return _ZMYYYFHDDYGSJFZLFYHWHF; }
            set
            {
                _ZMYYYFHDDYGSJFZLFYHWHF = value;
                this.RaisePropertyChanged("ZMYYYFHDDYGSJFZLFYHWHF");
            }
        }

        private string _ZWBZSSRCLDCZXZJYYYFDBF;
        public string ZWBZSSRCLDCZXZJYYYFDBF
        {
            get { return _ZWBZSSRCLDCZXZJYYYFDBF; }
            set
            {
                _ZWBZSSRCLDCZXZJYYYFDBF = value;
                // As in every setter, the notification follows the store, so a failure inside
                // RaisePropertyChanged leaves _ZWBZSSRCLDCZXZJYYYFDBF already updated.
                this.RaisePropertyChanged("ZWBZSSRCLDCZXZJYYYFDBF");
            }
        }
    }
}
