/*
 * Holds one row of form data as twenty-one string properties and a nullable integer ID. The
 * properties are listed in alphabetical order of name, with each private field just above its
 * property. Each setter writes its field and then calls BaseEntity's RaisePropertyChanged with the
 * property's name as a literal string. No property is computed from another, and no setter
 * validates, rounds or parses its value. Any relation among these values is therefore left to the
 * code that sets them.
 */
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA107014Entity : BaseEntity
    {
        /// <summary>
        /// Null until first set; a new entity starts with every string property null and ID null.
        /// </summary>
        private string _BNXCWXZCDJE;

        public string BNXCWXZCDJE
        {
            get
            {
                return _BNXCWXZCDJE;
            }

            set
            {
                _BNXCWXZCDJE = value;
                this.RaisePropertyChanged("BNXCWXZCDJE");
            }
        }

        private string _BNXCWXZCDJJTXE;

        public string BNXCWXZCDJJTXE
        {
            get
            {
                return _BNXCWXZCDJJTXE;
            }

            set
            {
                _BNXCWXZCDJJTXE = value;
                this.RaisePropertyChanged("BNXCWXZCDJJTXE");
            }
        }

        /// <summary>
        /// Not summed from the other properties: setting YFXM or NDYFFYHJ leaves this value
        /// untouched.
        /// </summary>
        private string _BNYFFYJJKCSEHJ;

        public string BNYFFYJJKCSEHJ
        {
            get
            {
                return _BNYFFYJJKCSEHJ;
            }

            set
            {
                _BNYFFYJJKCSEHJ = value;
                this.RaisePropertyChanged("BNYFFYJJKCSEHJ");
            }
        }

        private string _HC;

        public string HC
        {
            get
            {
                return _HC;
            }

            set
            {
                _HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// Nullable, so "no ID yet" is null rather than 0; the setter passes null on like any other
        /// value.
        /// </summary>
        private int? _ID;

        public int? ID
        {
            get
            {
                return _ID;
            }

            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        private string _JRBNSYDJE;

        public string JRBNSYDJE
        {
            get
            {
                return _JRBNSYDJE;
            }

            set
            {
                _JRBNSYDJE = value;
                this.RaisePropertyChanged("JRBNSYDJE");
            }
        }

        /// <summary>
        /// Setting "12.5" stores "12.5" exactly; no rounding or number conversion happens in this
        /// class.
        /// </summary>
        private string _JRBNYFYJJKCE;

        public string JRBNYFYJJKCE
        {
            get
            {
                return _JRBNYFYJJKCE;
            }

            set
            {
                _JRBNYFYJJKCE = value;
                this.RaisePropertyChanged("JRBNYFYJJKCE");
            }
        }

        private string _KJJKCDYFFYHJ;

        public string KJJKCDYFFYHJ
        {
            get
            {
                return _KJJKCDYFFYHJ;
            }

            set
            {
                _KJJKCDYFFYHJ = value;
                this.RaisePropertyChanged("KJJKCDYFFYHJ");
            }
        }

        private string _KTKFJSDXCSYFXYYZDLCSYF;

        public string KTKFJSDXCSYFXYYZDLCSYF
        {
            get
            {
                return _KTKFJSDXCSYFXYYZDLCSYF;
            }

            set
            {
                _KTKFJSDXCSYFXYYZDLCSYF = value;
                this.RaisePropertyChanged("KTKFJSDXCSYFXYYZDLCSYF");
            }
        }

        private string _NDYFFYHJ;

        public string NDYFFYHJ
        {
            get
            {
                return _NDYFFYHJ;
            }

            set
            {
                _NDYFFYHJ = value;
                this.RaisePropertyChanged("NDYFFYHJ");
            }
        }

        private string _SJDZHFYFY;

        public string SJDZHFYFY
        {
            get
            {
                return _SJDZHFYFY;
            }

            set
            {
                _SJDZHFYFY = value;
                this.RaisePropertyChanged("SJDZHFYFY");
            }
        }

        /// <summary>
        /// Each assignment raises the change, so writing the same text twice calls
        /// RaisePropertyChanged twice.
        /// </summary>
        private string _WXZCJJTXE;

        public string WXZCJJTXE
        {
            get
            {
                return _WXZCJJTXE;
            }

            set
            {
                _WXZCJJTXE = value;
                this.RaisePropertyChanged("WXZCJJTXE");
            }
        }

        private string _YFCGLZPSYSJDFY;

        public string YFCGLZPSYSJDFY
        {
            get
            {
                return _YFCGLZPSYSJDFY;
            }

            set
            {
                _YFCGLZPSYSJDFY = value;
                this.RaisePropertyChanged("YFCGLZPSYSJDFY");
            }
        }

        private string _YFHDZJXHDCLRLHDLFY;

        public string YFHDZJXHDCLRLHDLFY
        {
            get
            {
                return _YFHDZJXHDCLRLHDLFY;
            }

            set
            {
                _YFHDZJXHDCLRLHDLFY = value;
                this.RaisePropertyChanged("YFHDZJXHDCLRLHDLFY");
            }
        }

        private string _YFXM;

        public string YFXM
        {
            get
            {
                return _YFXM;
            }

            set
            {
                _YFXM = value;
                this.RaisePropertyChanged("YFXM");
            }
        }

        private string _YQNDXCWXZCDJJTXE;

        public string YQNDXCWXZCDJJTXE
        {
            get
            {
                return _YQNDXCWXZCDJJTXE;
            }

            set
            {
                _YQNDXCWXZCDJJTXE = value;
                this.RaisePropertyChanged("YQNDXCWXZCDJJTXE");
            }
        }

        /// <summary>
        /// The literal "ZJ" passed below has to match the property name; a typo would pass a name
        /// that no property here has.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get
            {
                return _ZJ;
            }

            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        private string _ZJCPDYGFYYPYJJYBCSGZF;

        public string ZJCPDYGFYYPYJJYBCSGZF
        {
            get
            {
                return _ZJCPDYGFYYPYJJYBCSGZF;
            }

            set
            {
                _ZJCPDYGFYYPYJJYBCSGZF = value;
                this.RaisePropertyChanged("ZJCPDYGFYYPYJJYBCSGZF");
            }
        }

        private string _ZJCSDBQYZZRYFY;

        public string ZJCSDBQYZZRYFY
        {
            get
            {
                return _ZJCSDBQYZZRYFY;
            }

            set
            {
                _ZJCSDBQYZZRYFY = value;
                this.RaisePropertyChanged("ZJCSDBQYZZRYFY");
            }
        }

        private string _ZMYYYFHDDYGWXZCTXF;

        public string ZMYYYFHDDYGWXZCTXF
        {
            get
            {
                return _ZMYYYFHDDYGWXZCTXF;
            }

            set
            {
                _ZMYYYFHDDYGWXZCTXF = value;
                this.RaisePropertyChanged("ZMYYYFHDDYGWXZCTXF");
            }
        }

        private string _ZMYYYFHDDZJFZLFYXWFF;

        public string ZMYYYFHDDZJFZLFYXWFF
        {
            get
            {
                return _ZMYYYFHDDZJFZLFYXWFF;
            }

            set
            {
                _ZMYYYFHDDZJFZLFYXWFF = value;
                this.RaisePropertyChanged("ZMYYYFHDDZJFZLFYXWFF");
            }
        }

        /// <summary>
        /// The string passed below is a hand-written copy of this long property name, so renaming
        /// the property needs the literal changed with it.
        /// </summary>
        private string _ZWBZSSRCLDCZXZJYYYFDBF;

        public string ZWBZSSRCLDCZXZJYYYFDBF
        {
            get
            {
                return _ZWBZSSRCLDCZXZJYYYFDBF;
            }

            set
            {
                _ZWBZSSRCLDCZXZJYYYFDBF = value;
                this.RaisePropertyChanged("ZWBZSSRCLDCZXZJYYYFDBF");
            }
        }
    }
}
